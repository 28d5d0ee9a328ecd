/*
 * On start, puts this object under the holder object and takes over as the selection by destroying
 * the existing object of that name.
 */
using System;
using UnityEngine;

[Serializable]
public class Player_Moto_Selection : MonoBehaviour
{
	public virtual void Start()
	{
		Transform holder = GameObject.Find("Player_Object_Holder").transform;
		transform.parent = holder;
		// The old selection is looked up here, before this object takes its name.
		UnityEngine.Object.Destroy(GameObject.Find("Player_Object_Selection"));
		transform.name = "Player_Object_Selection";
	}
}
