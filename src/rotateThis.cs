/*
 * Spins the object at set degrees per second around each of its local axes; by default 90 around
 * X, one full turn every 4 seconds.
 */
using UnityEngine;

public class rotateThis : MonoBehaviour {

	public float rotationSpeedX;
	public float rotationSpeedY;
	public float rotationSpeedZ;

	public Vector3 rotationVector;

	// Constructor
	public rotateThis() {
		rotationSpeedX = 90;
		rotationVector = new Vector3(rotationSpeedX,rotationSpeedY,rotationSpeedZ);
	}

	// Update is called once per frame
	void  Update (){
		// The speed fields are read every frame, so changes made in the inspector take effect at
		// once.
		transform.Rotate(new Vector3(rotationSpeedX,rotationSpeedY,rotationSpeedZ)*Time.deltaTime);
	}
}
