/*
 * Spawns the next road segment 84 units beyond the shared stored z when the player enters, then
 * removes this trigger so it fires only once.
 */
using UnityEngine;

[System.Serializable]
public class Level_Creator : MonoBehaviour {
	
	public GameObject city;
	
	public GameObject player;
	
	
	public void Start () {
		
		player = GameObject.Find("Player");
		Controller.levelPositionZ = transform.parent.position.z;
	
	}
	
	
	public void OnTriggerEnter(Collider other) {
		
		if (other.tag == "Player") {
			
			GameObject clone = (GameObject)Instantiate(city);
			
			Vector3 pos = clone.transform.position;
			pos.z = Controller.levelPositionZ + 84;
			clone.transform.position = pos;
		
			Destroy(gameObject);
		
		}
	}
}
