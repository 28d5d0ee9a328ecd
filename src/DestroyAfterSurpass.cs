/*
 * Destroys this object once it falls SurpassDistance or more units behind the object named
 * "Player" on the Z axis.
 */
using UnityEngine;

public class DestroyAfterSurpass : MonoBehaviour {
	
	public Transform player;
	public int SurpassDistance;
	
	public DestroyAfterSurpass() {
		SurpassDistance = 5;
	}
	
	void Start () {
		// Found by name once at Start; the Update check needs a scene object named "Player".
		player = GameObject.Find ("Player").transform;
	}
	
	void Update () {
		// With the default of 5 and the player at z = 100, the object is removed once its z is 95
		// or less.
		if (!(transform.position.z > player.transform.position.z - SurpassDistance))
			Destroy (gameObject);
	}
}
