/*
 * Loads the MainMenu scene by name on a button message or when Escape is released.
 */
using UnityEngine;

[System.Serializable]
public class Selection_Button_Back : MonoBehaviour {

	
	public void Button() {
		
			Application.LoadLevel("MainMenu");
		
		}
		
		
	
	public void Update () {
		
		if (Input.GetKeyUp(KeyCode.Escape)) {
			
				Application.LoadLevel("MainMenu");
			
		}
	}
	
}
