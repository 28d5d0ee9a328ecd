/*
 * Schedules this object's destruction destroyTime seconds after it starts, with a default of 5.
 */
using UnityEngine;

//Destroys this clone after the time set with the parameters in the inspector.

public class destroyThisTimed : MonoBehaviour {

	public float destroyTime;

	// Constructor
	public destroyThisTimed() {
		destroyTime = 5;
	}

	// Use this for initialization
	void  Start (){
		Destroy(gameObject, destroyTime);
	}
	
	// Update is called once per frame
	void  Update (){
	
	}
}
