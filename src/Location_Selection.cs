/*
 * On start, destroys the object that Find returns for the name level, then takes that name itself.
 */
using UnityEngine;

public class Location_Selection : MonoBehaviour {
	public void Start () {
		
		Destroy(GameObject.Find("level"));
		transform.name = ("level");
	}
}
