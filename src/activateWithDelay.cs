/*
 * Counts elapsed time and, once it passes delay seconds, activates the target object and all its
 * children.
 */
using UnityEngine;

public class activateWithDelay : MonoBehaviour {

	public GameObject activateThis;
	public float delay;
	private float delayTime;

	// Constructor
	public activateWithDelay() {
		delay = 2;
	}

	// Update is called once per frame
	void  Update (){
		delayTime += Time.deltaTime;
		// The test is strict, so with the default of 2 the target turns on in the first frame
		// after 2 seconds, and is set active again every frame after that.
		if(!(delayTime <= delay)){
			activateThis.SetActiveRecursively(true);
		}
	}
}
