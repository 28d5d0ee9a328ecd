/*
 * Unpauses, restores normal time and spawns the home loading object.
 */
using UnityEngine;

public class Pause_Button_Home : MonoBehaviour {

	public GameObject loading_home;

	public void  Button (){
		
		audio.Play ();
		
		Controller.paused = false;
		Time.timeScale = 1;
		Instantiate(loading_home);
	}
}
