/*
 * Resets the object's world rotation to zero every frame, one Euler axis at a time, so a parent's
 * turning does not tilt it.
 */
using System;
using UnityEngine;

[Serializable]
public class PlayerShadow : MonoBehaviour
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
		angles.y = 0;
		transform.eulerAngles = angles;
		angles = transform.eulerAngles;
		angles.z = 0;
		transform.eulerAngles = angles;
	}
}
