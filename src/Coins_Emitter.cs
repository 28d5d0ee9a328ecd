/*
 * Spawns a random coin prefab at this emitter's x and z, first after an initial delay and then at
 * random whole-second gaps. It removes its parent object once Controller.gameMode becomes 4.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Coins_Emitter : MonoBehaviour {
	
	public GameObject[] money;
	public int moneyQTY = 3;
	
	public float Interval = 1;
	public int IntervalA = 1;
	public int IntervalB = 2;

	public virtual IEnumerator  Start (){
		yield return new WaitForSeconds (Interval);
		StartCoroutine (Emitter ());
	}

		
	public virtual void  Update (){
		if(Controller.gameMode == 4)
			Destroy(transform.parent.gameObject);
		
	}
		
	public virtual IEnumerator  Emitter (){
		while (true) {
			// Integer Random.Range excludes its maximum, so the index stays below moneyQTY, which
			// must not exceed the length of money.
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


}
