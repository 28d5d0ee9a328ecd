/*
 * The rider, on "Player_Object" (tagged "Player") under the root "Player", which it moves. While
 * play is allowed and nothing has crashed, the control flags that the buttons set drive
 * Controller.speed and steer within the road. It takes the messages that the pickups and vehicles
 * send: Coins, Coins_G, Magnet, TimeAdd, Crash, and Complete when the last criminal is down.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Player : MonoBehaviour {

	static public bool accelerating;
	static public bool braking;
	static public bool turnLeft;
	static public bool turnRight;

	public float topSpeed = 60;
	public float brakeForce = 20;
	public float turnSpeed = 2;
	public float roadLeft = -1.5f;
	public float roadRight = 1.5f;
	public int coinValue = 10;
	public int coinGValue = 50;
	public float timeBonus = 10;
	public float scoreTableDelay = 2;

	public GameObject magnet;
	public GameObject scoreTable;
	public GameObject missionComplete;

	// Each round starts at the starting speed.
	void Start () {
		Controller.speed = Controller.Player_speed;
	}

	void Update () {
		if (Controller.canPlay && !Controller.crashed) {
			if (accelerating)
				Controller.speed = Mathf.Min(Controller.speed + Controller.Player_acceleration * Time.deltaTime, topSpeed);
			if (braking)
				Controller.speed = Mathf.Max(Controller.speed - brakeForce * Time.deltaTime, 0);

			Vector3 position = transform.parent.position;
			if (turnLeft) position.x -= turnSpeed * Time.deltaTime;
			if (turnRight) position.x += turnSpeed * Time.deltaTime;
			position.x = Mathf.Clamp(position.x, roadLeft, roadRight);
			position.z += Controller.speed * Time.deltaTime;
			transform.parent.position = position;
		}
	}

	void Coins () {
		Controller.score += coinValue;
	}

	void Coins_G () {
		Controller.score += coinGValue;
	}

	void Magnet () {
		Instantiate(magnet);
	}

	void TimeAdd () {
		Timer.time += timeBonus;
	}

	void Crash () {
		Controller.crashed = true;
		StartCoroutine(ShowScoreTable());
	}

	void Complete () {
		Controller.complete = true;
		Controller.canPlay = false;
		Instantiate(missionComplete);
		StartCoroutine(ShowScoreTable());
	}

	IEnumerator ShowScoreTable () {
		yield return new WaitForSeconds(scoreTableDelay);
		Instantiate(scoreTable);
	}
}
