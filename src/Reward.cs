/*
 * Two seconds after starting, plays its sound and adds 4000 to Controller.totalAmount.
 */
using UnityEngine;
using System.Collections;

public class Reward : MonoBehaviour {

	IEnumerator Start () {
		
		yield return new WaitForSeconds (2);
		
		audio.Play ();
		Controller.totalAmount += 4000;

	}
}
