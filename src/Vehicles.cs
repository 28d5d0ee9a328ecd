/*
 * Drives a traffic vehicle by moving its parent object forward each frame, after a random sideways
 * offset and a facing chosen by game mode at spawn. Bullets wear down its life until it crashes
 * and slows down, and touching the player sends Crash. The parent is destroyed once it falls
 * behind the player.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Vehicles : MonoBehaviour {
	
	private float speed = 16;
	
	public bool turnLeft;
	public bool turnRight;
		
	public AudioClip crashSound;
	public AudioClip bullet_Impact;
	
	public GameObject crashEffect_Small;
	public GameObject crashEffect_Large;
	
	public int life = 10;
	
	public bool crashed = false;

	public GameObject player_Object;
	
	
	public IEnumerator Start () {
	
		
		player_Object = GameObject.Find("Player_Object");
		
		// Range(1,10) yields 1 to 9, so five of nine spawns shift 0.2 right and the rest shift 0.2
		// left.
		if (Random.Range(1,10) <= 5) {
			
			Vector3 pos = transform.parent.transform.position;
			pos.x += 0.2f;
			transform.parent.transform.position = pos;
			
		} else {
			
			Vector3 pos = transform.parent.transform.position;
			pos.x -= 0.2f;
			transform.parent.transform.position = pos;
			
		}
		
		if (Controller.gameMode == 1 || Controller.gameMode == 3 || Controller.gameMode == 4) {
		
			Vector3 rot = transform.parent.transform.eulerAngles;
			rot.y = 0;
			transform.parent.transform.eulerAngles = rot;
			
		} else if (transform.position.x < -0.92f) {
		
			Vector3 rot = transform.parent.transform.eulerAngles;
			rot.y = 180;
			transform.parent.transform.eulerAngles = rot;
		}
		
		// The player object is looked up again after the delay, replacing the reference found at
		// the start.
		yield return new WaitForSeconds(0.2f);
		player_Object = GameObject.Find("Player_Object");
	}
	
	
	public void Update () {
		
		
		transform.parent.transform.Translate(0, 0, speed*Time.deltaTime);
		
		if (crashed) {
			
			// After a crash, speed falls 6 units per second until it is 0.4 or below; from 16 that
			// takes about 2.6 seconds.
			if (speed > 0.4f) {
				
				speed = speed - 6*Time.deltaTime;
				
			}
		}
		
		if (transform.parent.transform.position.z <= player_Object.transform.position.z-5) Destroy(transform.parent.gameObject);
	
	}
	
	
	public void OnTriggerEnter(Collider other) {
		
		
		if (other.tag == "Player" && Controller.crashed == false) {
			
			Destroy(GameObject.Find("PlayerShadow"));
			player_Object.SendMessage("Crash", SendMessageOptions.DontRequireReceiver);
			
		}
		
		if (other.tag == "Bullet") {
			
			audio.PlayOneShot(bullet_Impact);
			
			Destroy(other.gameObject);
			
			GameObject crash = (GameObject)Instantiate(crashEffect_Small);
			crash.transform.position = transform.position;
			crash.transform.parent = transform;
			
			// Hits only count while play is allowed and before the crash; with life at 10, ten
			// hits bring it to 0 and the eleventh crashes it.
			if (Controller.canPlay && crashed == false) {
			
				if (life < 1) {
					
					audio.PlayOneShot(crashSound);
					crashed = true;
					
					
					GameObject crash2 = (GameObject)Instantiate(crashEffect_Large);
					crash2.transform.position = transform.position;
					crash2.transform.parent = transform;					
					
					// A criminal taken down counts down; the last one completes the round.
					if (tag == "Criminal") {
						Controller.criminals--;
						if (Controller.criminals == 0) player_Object.SendMessage("Complete", SendMessageOptions.DontRequireReceiver);
					}
					
					
					
				} else {
					
					life--;
				}
			}			
		}
	}
}
