/*
 * Drives an object with randomized starting speeds and forces, damping and accumulated world-space
 * gravity. Start adds the random spreads once. Each frame, Update zeroes tiny speeds, adds force,
 * damps, then moves the object in local space and applies gravity in world space.
 */
using UnityEngine;

//the parameters bellow are very powerful if you want some fun, try it out! if not, just leave them on zero and your stuff will fly normaly. :)

public class moveThisAdvanced : MonoBehaviour {

	public float translationSpeedX;
	public float translationSpeedY;
	public float translationSpeedZ;

	public float translationSpeedXRnd;
	public float translationSpeedYRnd;
	public float translationSpeedZRnd;

	public float forceX;
	public float forceY;
	public float forceZ;

	public float forceXRnd;
	public float forceYRnd;
	public float forceZRnd;

	public float gravity;
	public float dampening;

	private float dampeningTargetAtNextSecond;
	private float dampeningTime;

	public float speedTreshold; // If speed is lower than this value, it will freeze.

	private float gravityAdd;

	// Constructor
	public moveThisAdvanced() {
		translationSpeedY = 1;
		gravity = -10;
		dampening = 1;
		speedTreshold = 0.001f;
	}

	// Use this for initialization
	void  Start (){
		// Each spread adds a value between -Rnd/2 and +Rnd/2, so with forceXRnd 4, forceX moves by
		// anywhere from -2 to +2.
		forceX += Random.value*forceXRnd - forceXRnd/2;
		forceY += Random.value*forceYRnd - forceYRnd/2;
		forceZ += Random.value*forceZRnd - forceZRnd/2;
		translationSpeedX += translationSpeedXRnd * Random.value - translationSpeedXRnd/2;
		translationSpeedY += translationSpeedYRnd * Random.value - translationSpeedYRnd/2;
		translationSpeedZ += translationSpeedZRnd * Random.value - translationSpeedZRnd/2;
	}

	// Update is called once per frame
	void  Update (){
		// This runs before the force is added, so a nonzero force can start a frozen axis moving
		// again in the same frame.
		if(Mathf.Abs(translationSpeedX) < speedTreshold){translationSpeedX = 0;}
		if(Mathf.Abs(translationSpeedY) < speedTreshold){translationSpeedY = 0;}
		if(Mathf.Abs(translationSpeedZ) < speedTreshold){translationSpeedZ = 0;}

		translationSpeedX += Time.deltaTime * forceX;
		translationSpeedY += Time.deltaTime * forceY;
		translationSpeedZ += Time.deltaTime * forceZ;

		// dampeningTime only grows, and Mathf.Lerp clamps t to 1. With dampening 0.9 at half a
		// second, speed becomes 0.95 of itself; after one second it is multiplied by 0.9 every
		// frame. With the default of 1, speed is unchanged.
		dampeningTime += Time.deltaTime;
		dampeningTargetAtNextSecond = translationSpeedX*dampening;
		translationSpeedX = Mathf.Lerp(translationSpeedX,dampeningTargetAtNextSecond, dampeningTime);
		dampeningTargetAtNextSecond = translationSpeedY*dampening;
		translationSpeedY = Mathf.Lerp(translationSpeedY,dampeningTargetAtNextSecond, dampeningTime);
		dampeningTargetAtNextSecond = translationSpeedZ*dampening;
		translationSpeedZ = Mathf.Lerp(translationSpeedZ,dampeningTargetAtNextSecond, dampeningTime);

		// Gravity builds up as its own vertical speed, so damping never slows it; the default -10
		// means 10 units per second of fall after one second.
		gravityAdd += gravity * Time.deltaTime;

		transform.Translate(new Vector3(translationSpeedX,translationSpeedY,translationSpeedZ)*Time.deltaTime);
		// Space.World keeps the pull straight down however the object is rotated.
		transform.Translate(new Vector3(0,gravityAdd,0)*Time.deltaTime, Space.World);
	}
}
