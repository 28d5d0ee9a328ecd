/*
 * Plays the attached AudioSource when the Button message arrives and does nothing else.
 */
using UnityEngine;

public class Location_Button_WatchAMovie : MonoBehaviour {

	public void  Button (){
		
		audio.Play ();
	}
}
