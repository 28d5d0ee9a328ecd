/*
 * Spawns a random vehicle at this emitter's x and z each time the distance driven,
 * Controller.speed integrated over time, passes 80 units.
 */
using UnityEngine;

[System.Serializable]
public class Emitter_Car : MonoBehaviour {
	
	public GameObject[] vehicles;
	public int vehiclesQTY = 1;
	
	public float count = 0;
	
	
	public virtual void  Update (){
		count += Controller.speed * Time.deltaTime;

		// Example: at speed 40 this fires every 2 seconds. The reset drops any overshoot and
		// happens even when no car is spawned.
		if(count > 80){
			count = 0;
			Emitter();
		}
	}
	
	public virtual void  Emitter (){
		if(!Controller.crashed)
			if(Controller.canPlay){
				
				GameObject clone = (GameObject)Instantiate(vehicles[Random.Range(0,vehiclesQTY)]);
	
				Vector3 clonePosition = clone.transform.position;
				clonePosition.x = transform.position.x;
				clone.transform.position = clonePosition;
			
				clonePosition = clone.transform.position;
				clonePosition.z = transform.position.z;
				clone.transform.position = clonePosition;
			}
	}
}
