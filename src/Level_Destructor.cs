/*
 * Removes a road segment one second after the player leaves its trigger, by destroying the parent.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class Level_Destructor : MonoBehaviour {
	
	
	public IEnumerator OnTriggerExit(Collider other) {
		
		if (other.tag == "Player") {
			
			yield return new WaitForSeconds(1);
			Destroy(transform.parent.gameObject);
			
			
		}
	}
	
}
