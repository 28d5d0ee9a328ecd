/*
 * Moves the object along its own local axes at a fixed speed in units per second; by default it
 * rises one unit per second.
 */
using UnityEngine;

public class moveThis : MonoBehaviour {

	public float translationSpeedX;
	public float translationSpeedY;
	public float translationSpeedZ;

	// Constructor
	public moveThis() {
		translationSpeedY = 1;
	}

	// Update is called once per frame
	void  Update (){
		// Multiplying by deltaTime keeps the speed per second the same at any frame rate.
		transform.Translate(new Vector3(translationSpeedX,translationSpeedY,translationSpeedZ)*Time.deltaTime);
	}

}
