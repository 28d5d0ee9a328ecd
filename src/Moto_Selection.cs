/*
 * Removes the object currently named Moto, then renames this one Moto.
 */
using UnityEngine;

public class Moto_Selection : MonoBehaviour 
{
	void Start () 
	{
		Destroy(GameObject.Find("Moto"));
		transform.name = "Moto";
	}
}
