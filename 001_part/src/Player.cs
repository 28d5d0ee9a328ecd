/*
 * The rider: the control buttons set its static flags.
 */
using UnityEngine;

[System.Serializable]
public class Player : MonoBehaviour {

	static public bool accelerating;
	static public bool braking;
	static public bool turnLeft;
	static public bool turnRight;
}
