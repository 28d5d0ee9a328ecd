/*
 * Time pickup that, for kind M, sends TimeAdd to the touching player and destroys itself. Other
 * kinds do nothing.
 */
using UnityEngine;

[System.Serializable]
public class Time_Trigger : MonoBehaviour {
	
	public string score = "M";
	
	public virtual void  Start (){

	}
	
	public virtual void  OnTriggerEnter ( Collider other ){
		if (other.transform.tag == "Player" && score == "M") {
			other.SendMessage("TimeAdd",SendMessageOptions.DontRequireReceiver);
			Destroy(gameObject);
		}
    }    
}
