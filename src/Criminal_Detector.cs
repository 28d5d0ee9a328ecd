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
				float givex = other.transform.position.x + 4 * Time.deltaTime;
				Vector3 fixvector = other.transform.position;
				fixvector.x = givex;
				other.transform.position = fixvector;
		}else{
				float givex2 = other.transform.position.x - 4 * Time.deltaTime;
				Vector3 fixvector2 = other.transform.position;
				fixvector2.x = givex2;
				other.transform.position = fixvector2;
		}
	}
}
