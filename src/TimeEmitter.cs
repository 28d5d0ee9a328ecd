/*
 * Spawns a random time pickup at this emitter's x and z, first after an initial delay and then at
 * random whole-second gaps. It exists only while Controller.gameMode is 3.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TimeEmitter : MonoBehaviour {
	
	public GameObject[] money;
	public int moneyQTY = 3;
	
	public float Interval = 1;
	public int IntervalA = 1;
	public int IntervalB = 2;
	
	public virtual IEnumerator  Start (){
		yield return new WaitForSeconds (Interval);
		StartCoroutine (Emitter ());
	}
	
	public virtual IEnumerator  Emitter (){
		while (true) {
			GameObject clone = (GameObject)Instantiate(money[Random.Range(0,moneyQTY)]);
			Vector3 clonePosition = clone.transform.position;
			clonePosition.x = transform.position.x;
			clone.transform.position = clonePosition;
			clonePosition = clone.transform.position;
			clonePosition.z = transform.position.z;
			clone.transform.position = clonePosition;
			yield return new WaitForSeconds(Random.Range(IntervalA,IntervalB+1));
		}		
	}
		
	public virtual void  Update (){
		// In any other mode it removes the parent on the first frame, which ends the spawn loop
		// with it.
		if(Controller.gameMode != 3)
			Destroy(transform.parent.gameObject);
		
	}
}
