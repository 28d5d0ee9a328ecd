/*
 * Each call to SkidMark() spawns a copy of the skidMark prefab at this object's position and makes
 * it a child of this object.
 */
using System;
using UnityEngine;

[Serializable]
public class SkidEmitter : MonoBehaviour
{
	public GameObject skidMark;

	public virtual void SkidMark()
	{
		GameObject mark = GameObject.Instantiate(skidMark);
		mark.transform.position = transform.position;
		// Parenting after positioning keeps the mark where it was placed.
		mark.transform.parent = transform;
	}
}
