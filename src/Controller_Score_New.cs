/*
 * Shows the shared score while a run is active and not crashed.
 */
using UnityEngine;

public class Controller_Score_New : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{	

	}
	
	// Update is called once per frame
	void Update ()
	{
		// After a crash the label stops updating and keeps the last score shown.
		if(Controller.canPlay && !Controller.crashed){
		guiText.text = Controller.score.ToString();
		}
	} 		 
} 
