/*
 * Switches the shared game mode to this button's mode only when that mode's unlock flag is 1; a
 * locked mode still plays the sound but changes nothing.
 */
using UnityEngine;

[System.Serializable]
public class GameMode_Button_Select : MonoBehaviour {
	
	
	public int gameMode = 1;
	
	public void Button() {
		
		audio.Play();
		
		if (gameMode == 1 && Controller.gameMode01 == 1) {
			
			Controller.gameMode = 1;
			
		} if (gameMode == 2 && Controller.gameMode02 == 1) {
			
			Controller.gameMode = 2;
			
		} if (gameMode == 3 && Controller.gameMode03 == 1) {
			
			Controller.gameMode = 3;
			
		} if (gameMode == 4 && Controller.gameMode04 == 1) {
			
			Controller.gameMode = 4;
			
		}
		
		
		
	}
}
