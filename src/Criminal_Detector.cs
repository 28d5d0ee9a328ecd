/*
 * While an object tagged Criminal stays in this trigger, pushes it along world x at 4 units per
 * second: toward +x when right is true, toward -x otherwise.
 */
using UnityEngine;

[System.Serializable]
public class Criminal_Detector : MonoBehaviour {

	public bool right = true;
	
	public virtual void  OnTriggerStay ( Collider other ){
		
		if(other.tag == "Criminal")
		if(right){
				Vector3 position = other.transform.position;
				position.x += 4 * Time.deltaTime;
				other.transform.position = position;
		}else{
				Vector3 position = other.transform.position;
				position.x -= 4 * Time.deltaTime;
				other.transform.position = position;
		}
	}
}
