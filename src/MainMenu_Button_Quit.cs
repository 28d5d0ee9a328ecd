/*
 * Saves progress to PlayerPrefs and quits, either from a button message with a click sound or on
 * Escape, unless a question is showing. Both paths write the same keys, so a key added to one must
 * be added to the other to keep saves consistent.
 */
using UnityEngine;

[System.Serializable]
public class MainMenu_Button_Quit : MonoBehaviour {

	
	public void Button() {
		
		if (!Controller.showingQuestion) {	
			
			audio.Play();
			
			// The cast to int drops any fractional part of the total before it is stored.
			PlayerPrefs.SetInt("TotalAmount", (int)Controller.totalAmount);
			
			PlayerPrefs.SetInt("Player01", Controller.Player01);
			PlayerPrefs.SetInt("Player02", Controller.Player02);
			PlayerPrefs.SetInt("Player03", Controller.Player03);
			PlayerPrefs.SetInt("Player04", Controller.Player04);
			PlayerPrefs.SetInt("Player05", Controller.Player05);
			PlayerPrefs.SetInt("Player06", Controller.Player06);
			PlayerPrefs.SetInt("Player07", Controller.Player07);
			PlayerPrefs.SetInt("Player08", Controller.Player08);
			
			PlayerPrefs.SetInt("level", Controller.level);
			PlayerPrefs.SetInt("level01", Controller.level01);
			PlayerPrefs.SetInt("level02", Controller.level02);
			PlayerPrefs.SetInt("level03", Controller.level03);
			PlayerPrefs.SetInt("level04", Controller.level04);
			PlayerPrefs.SetInt("level05", Controller.level05);
			PlayerPrefs.SetInt("level06", Controller.level06);
			PlayerPrefs.SetInt("level07", Controller.level07);
			PlayerPrefs.SetInt("level08", Controller.level08);
			PlayerPrefs.SetInt("level09", Controller.level09);
			PlayerPrefs.SetInt("level10", Controller.level10);
			
			PlayerPrefs.SetInt("gameMode02", Controller.gameMode02);
			PlayerPrefs.SetInt("gameMode03", Controller.gameMode03);
			PlayerPrefs.SetInt("gameMode04", Controller.gameMode04);
	
			// Music is stored as a string, the same value MainMenu_CheckMusci compares against
			// "ON".
			PlayerPrefs.SetString("Music", Controller.music);	
			
			PlayerPrefs.SetInt("Rate", Controller.rate);
			
			
			// Quit has no effect in the editor, so there the values are written but play
			// continues.
			Application.Quit();
					
			
			
		}
		
	}
	
	public void Update() {
		
		if (Input.GetKeyDown(KeyCode.Escape) && !Controller.showingQuestion) {
			
			// The Escape path saves exactly what Button saves but plays no sound.
			PlayerPrefs.SetInt("TotalAmount", (int)Controller.totalAmount);
			
			PlayerPrefs.SetInt("Player01", Controller.Player01);
			PlayerPrefs.SetInt("Player02", Controller.Player02);
			PlayerPrefs.SetInt("Player03", Controller.Player03);
			PlayerPrefs.SetInt("Player04", Controller.Player04);
			PlayerPrefs.SetInt("Player05", Controller.Player05);
			PlayerPrefs.SetInt("Player06", Controller.Player06);
			PlayerPrefs.SetInt("Player07", Controller.Player07);
			PlayerPrefs.SetInt("Player08", Controller.Player08);
			
			PlayerPrefs.SetInt("level", Controller.level);
			PlayerPrefs.SetInt("level01", Controller.level01);
			PlayerPrefs.SetInt("level02", Controller.level02);
			PlayerPrefs.SetInt("level03", Controller.level03);
			PlayerPrefs.SetInt("level04", Controller.level04);
			PlayerPrefs.SetInt("level05", Controller.level05);
			PlayerPrefs.SetInt("level06", Controller.level06);
			PlayerPrefs.SetInt("level07", Controller.level07);
			PlayerPrefs.SetInt("level08", Controller.level08);
			PlayerPrefs.SetInt("level09", Controller.level09);
			PlayerPrefs.SetInt("level10", Controller.level10);
			
			PlayerPrefs.SetInt("gameMode02", Controller.gameMode02);
			PlayerPrefs.SetInt("gameMode03", Controller.gameMode03);
			PlayerPrefs.SetInt("gameMode04", Controller.gameMode04);
	
			PlayerPrefs.SetString("Music", Controller.music);	
			
			PlayerPrefs.SetInt("Rate", Controller.rate);
			
			
			Application.Quit();
			
		}
	}
	
}
