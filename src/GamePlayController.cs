/*
 * Resets the shared round state and scores when the gameplay scene starts, then allows play after
 * three seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GamePlayController : MonoBehaviour {
	
	public GameObject controller;
	
	public IEnumerator Start () {
		
		controller = GameObject.Find("Controller");
		Controller.complete = false;
		Controller.crashed = false;
		Controller.paused = false;
		Controller.canPlay = false;
		Controller.magnet = false;
		Controller.timesUp = false;
		
		Controller.score = 0;
		Controller.distance = 0;
		Controller.highSpeed = 0;
		Controller.total = 0;
		
		Player.accelerating = false;
		Player.braking = false;
		
		// Until canPlay turns true, bullet hits on vehicles do not lower their life.
		yield return new WaitForSeconds(3);
		Controller.canPlay = true;
	}
	
	
}
