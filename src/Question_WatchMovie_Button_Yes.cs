/*
 * Spawns the ad and reward objects, clears showingQuestion so Play works again, and closes its
 * parent dialog.
 */
using UnityEngine;

public class Question_WatchMovie_Button_Yes : MonoBehaviour {
	
	public GameObject unityAds;
	public GameObject reward;
	
	public void Button (){
	
		Instantiate (unityAds);
		Instantiate (reward);
		Controller.showingQuestion = false;
		Destroy (transform.parent.gameObject);
	}
}
