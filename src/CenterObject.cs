/*
 * At Start, moves the object's X position to centerPosition once, leaving Y and Z unchanged.
 */
using UnityEngine;

public class CenterObject : MonoBehaviour {
	

	public float centerPosition;

	// Constructor
	public CenterObject() {
		centerPosition = 1.0f;
	}

	void Start () {
		Vector3 position = transform.position;
		position.x = centerPosition;
		transform.position = position;
	}
}
