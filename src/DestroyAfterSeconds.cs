/*
 * Destroys this object a set whole number of seconds after it starts, 5 by default.
 */
using UnityEngine;
using System.Collections;

public class DestroyAfterSeconds : MonoBehaviour {
	
	public int seconds;
	
	// Constructor
	public DestroyAfterSeconds() {
		seconds = 5;
	}
	
	/// <summary>
	/// Declaring Start as IEnumerator makes Unity run it as a coroutine, so it can wait.
	/// </summary>
	IEnumerator Start () {
		yield return new WaitForSeconds (seconds);
		Destroy(gameObject);
	}
}
