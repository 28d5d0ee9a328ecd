/*
 * Spawns the config object with a click sound, unless a question is showing.
 */
using UnityEngine;

[System.Serializable]
public class MainMenu_Button_Config : MonoBehaviour {

	public GameObject config;
	
	public void Button() {
		
		
		if (!Controller.showingQuestion) {	
			
			audio.Play();
		
			
			Instantiate(config);
			
			
			
		}
		
	}
	
}
