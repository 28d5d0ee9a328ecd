/*
 * Magnet pickup that vanishes if a magnet is already active. On touching the player it sends
 * Magnet and removes its parent.
 */
using UnityEngine;

[System.Serializable]
public class Magnet_Trigger : MonoBehaviour {
	
	public virtual void  Start (){
		if(Controller.magnet)
			Destroy(gameObject);
	}
		
	public virtual void  OnTriggerEnter ( Collider other ){
		if(other.tag == "Player"){
			other.SendMessage("Magnet",SendMessageOptions.DontRequireReceiver);
			Destroy(transform.parent.gameObject);
        }
    }    
}
