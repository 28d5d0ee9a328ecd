/*
 * Coin that slides toward the Player while the magnet is on. On touching the Player it sends Coins
 * for kind M or Coins_G for kind G, then destroys itself.
 */
using UnityEngine;

[System.Serializable]
public class Coins_Trigger : MonoBehaviour {

	public string score = "M";
	public Transform player;
	
	public virtual void  Start (){
		player = GameObject.Find("Player").transform;
	}
		
	public virtual void  Update (){
		// Only coins from 1 unit behind to 20 units ahead of the player on z are pulled, at 20
		// units per second.
		if(Controller.magnet)
			if(transform.position.z <= player.transform.position.z + 20)
				if(transform.position.z >= player.transform.position.z - 1)
					transform.position = Vector3.MoveTowards(transform.position, player.position, 20* Time.deltaTime); 
	}
	
	public virtual void  OnTriggerEnter ( Collider other ){
		if (other.transform.tag == "Player" && score == "M") {
			other.SendMessage("Coins",SendMessageOptions.DontRequireReceiver);
			Destroy(gameObject);
		}
		
		if (other.transform.tag == "Player" && score == "G") {
			other.SendMessage("Coins_G",SendMessageOptions.DontRequireReceiver);
			Destroy(gameObject);
		}
				
    }    
	
}
