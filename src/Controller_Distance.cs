/*
 * Adds to the shared distance while a run is active and not crashed, and shows it rounded to whole
 * meters.
 */
using UnityEngine;

public class Controller_Distance : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{	

	}	
	// Update is called once per frame
	void Update ()
	{	
		if(Controller.canPlay && !Controller.crashed){
			// At a speed of 20 for one second, distance rises by 20 and shows as "20m".
			Controller.distance += Controller.speed * Time.deltaTime;
		}
		// The label refreshes every frame, even while the distance is frozen.
		guiText.text = Controller.distance.ToString("F0") + "m";
	} 		 
} 
