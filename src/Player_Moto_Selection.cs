using System;
using UnityEngine;

[Serializable]
public class Player_Moto_Selection : MonoBehaviour
{
	public virtual void Start()
	{
		Transform transform = null;
		// Throws if no Player_Object_Holder exists in the scene.
		transform = GameObject.Find("Player_Object_Holder").transform;
		base.transform.parent = transform.transform;
		// The old selection is destroyed before this object takes its name, so Find never returns
		// this object itself.
		UnityEngine.Object.Destroy(GameObject.Find("Player_Object_Selection"));
		base.transform.name = "Player_Object_Selection";
	}

	public virtual void Main()
	{
	}
}
