/*
 * Loads the scene at the next build index with a click sound, unless a question is showing.
 */
using UnityEngine;

[System.Serializable]
public class Button_Next : MonoBehaviour {
	
	
	
	public void Button() {
		
		if (!Controller.showingQuestion) {
			
			audio.Play();
			
			
			Application.LoadLevel(Application.loadedLevel+1);
			
			
			
		}
		
	}
	
}
