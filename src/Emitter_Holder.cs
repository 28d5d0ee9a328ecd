/*
 * Keeps a spawn point a fixed distance ahead of the player and moves it sideways to a random lane
 * x position every 0.1 seconds. Start finds the player and begins Restart, and Restart ends by
 * calling Start again, so the two form an endless loop.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class Emitter_Holder : MonoBehaviour {
	
	
	public float position01 = .1f;
	public float position02 = .1f;
	public float position03 = .1f;
	public float position04 = .1f;
	
	
	public GameObject player;
	public float distanceFromPlayer = 60;
	public int xRange = 1;
	
	// Use this for initialization
	public void Start() {
		
		
		player = GameObject.Find("Player");
		
		StartCoroutine(Restart());
		
	}
	
	
	
	
	
	
	
	public void Update() {
		
		Vector3 pos = transform.position;
		pos.z = player.transform.position.z + distanceFromPlayer;
		transform.position = pos;
		
	}
	
	
	
	
	
	
	
	public IEnumerator Restart() {
		
		
		// Random.Range with ints excludes the upper bound, so two lanes give slots 3 or 4, three
		// lanes give 2 to 4, and four lanes give 1 to 4. Any other lane count keeps the previous
		// slot.
		if (Controller.lanes == 2) {
	
			xRange = Random.Range(3,5);
			
		} if (Controller.lanes == 3) {
	
			xRange = Random.Range(2,5);
	
		} if (Controller.lanes == 4) {
	
			xRange = Random.Range(1,5);
	
		}
		
		
		if (xRange == 1) {
			
			Vector3 pos = transform.position;
			pos.x = position01;
			transform.position = pos;
		}
		
		if (xRange == 2) {
			
			Vector3 pos = transform.position;
			pos.x = position02;
			transform.position = pos;
		}
		
		if (xRange == 3) {
			
			Vector3 pos = transform.position;
			pos.x = position03;
			transform.position = pos;
		}
		
		if (xRange == 4) {
			
			Vector3 pos = transform.position;
			pos.x = position04;
			transform.position = pos;
		}
		
		yield return new WaitForSeconds(0.1f);
		Start();
		
	}
	
	
}
