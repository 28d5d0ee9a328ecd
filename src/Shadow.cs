/*
 * Zeroes the object's world X and Z rotation each frame but keeps Y, so it only turns about the
 * vertical axis.
 */
using System;
using UnityEngine;

[Serializable]
public class Shadow : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		Vector3 angles = transform.eulerAngles;
		angles.x = 0;
		transform.eulerAngles = angles;
		angles = transform.eulerAngles;
		angles.z = 0;
		transform.eulerAngles = angles;
	}
}
