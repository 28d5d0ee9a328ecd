/*
 * Clears the object's world rotation to zero every frame, resetting each Euler axis in its own
 * read-modify-write step.
 */
using System;
using UnityEngine;

[Serializable]
public class LockAngles : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// The returned vector is a copy, so each change takes effect only when assigned back.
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
