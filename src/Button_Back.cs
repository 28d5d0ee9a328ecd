/*
 * Loads the previous scene by build index on a button message or Escape, unless a question is
 * showing; only the button plays a sound.
 */
using UnityEngine;

[System.Serializable]
public class Button_Back : MonoBehaviour {

	
	
	public void Button() {
		
		if (!Controller.showingQuestion) {
			
			audio.Play();
			
			
			Application.LoadLevel(Application.loadedLevel-1);
			
			
			
		}
		
	}
	
	
	
	public void Update() {
		
		if (Input.GetKeyDown(KeyCode.Escape) && !Controller.showingQuestion) {
			
		
			Application.LoadLevel(Application.loadedLevel-1);
			
		}
	}
	
}
