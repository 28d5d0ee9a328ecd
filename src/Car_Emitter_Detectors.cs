/*
 * Moves this object forward along its local z at 16 units per second.
 */
using UnityEngine;

[System.Serializable]
public class Car_Emitter_Detectors : MonoBehaviour {
	private float speed = 16;
	
	public virtual void  Update (){
		transform.Translate(0, 0, speed * Time.deltaTime);
	}
}
