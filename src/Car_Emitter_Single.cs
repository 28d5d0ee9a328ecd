/*
 * Spawns one random vehicle 0.1 s after start, at this emitter's x and 12 units ahead on z, if
 * play is on and nothing has crashed.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Car_Emitter_Single : MonoBehaviour {
	
	public GameObject[] vehicles;
	public int vehiclesQTY = 1;
	
	
	public virtual IEnumerator  Start (){
		// Checked once before the wait, so a crash during the wait does not stop the spawn.
		if(!Controller.crashed)
		if(Controller.canPlay){
			yield return new WaitForSeconds (0.1f);
			GameObject clone = (GameObject)Instantiate(vehicles[Random.Range(0,vehiclesQTY)]);
			Vector3 clonePosition = clone.transform.position;
			clonePosition.x = transform.position.x;
			clone.transform.position = clonePosition;
			clonePosition = clone.transform.position;
			clonePosition.z = transform.position.z + 12;
			clone.transform.position = clonePosition;
		}
	}

}
