/*
 * At start, tells the Controller object to turn music on when the stored setting is exactly "ON",
 * and off for any other value.
 */
using UnityEngine;

[System.Serializable]
public class MainMenu_CheckMusci : MonoBehaviour {
	
	public GameObject controller;
	
	public void Start () {
		
		controller = GameObject.Find("Controller");
		
		if (Controller.music == "ON") {
			
			controller.SendMessage("MusicOn", SendMessageOptions.DontRequireReceiver);
			
		} else {
			
			controller.SendMessage("MusicOff", SendMessageOptions.DontRequireReceiver);
		}
	}
	
}
