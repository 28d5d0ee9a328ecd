/*
 * Spawns the gpgs object, without sound, unless a question is showing.
 */
using UnityEngine;

[System.Serializable]
public class MainMenu_Button_GPGS : MonoBehaviour {

	public GameObject gpgs;
	
	public void Button() {
		
		
		if (!Controller.showingQuestion) {	
			
		
			
			Instantiate(gpgs);
			
			
			
		}
		
	}
	
}
