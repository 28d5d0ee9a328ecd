using UnityEngine;

/// <summary>
/// Keeps this object a fixed distance ahead of the object named "Player" on Z, every frame.
/// </summary>
public class FollowPlayer : MonoBehaviour {

	public GameObject Player;
	public float distanceFromPlayer;

	// Constructor
	public FollowPlayer() {
		distanceFromPlayer = 10f;
	}

	void Start () {
		Player = GameObject.Find ("Player");
	}
	
	void Update () {        
		Vector3 position = transform.position;
		// Only Z follows the player; X and Y keep their own values.
		position.z = Player.transform.position.z + distanceFromPlayer;
		transform.position = position;
	}
}
