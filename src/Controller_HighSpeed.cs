/*
 * Adds to the high-speed total whenever the player drives above 40 without crashing, and shows it
 * as a whole number.
 */
using UnityEngine;

public class Controller_HighSpeed : MonoBehaviour {

	
	// Use this for initialization
	void Start () 
	{	

	}
	
	// Update is called once per frame
	void Update ()
	{
		// This ignores canPlay, so the total can grow whenever the speed is above 40 and the
		// player has not crashed.
		if(!Controller.crashed && Controller.speed > 40){
			Controller.highSpeed += Controller.speed * Time.deltaTime;
		}
		guiText.text = Controller.highSpeed.ToString("F0");
	} 		 
} 
