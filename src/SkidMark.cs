/*
 * Slides the object toward world -Z at 10 units per second.
 */
using System;
using UnityEngine;

[Serializable]
public class SkidMark : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		Vector3 position = transform.position;
		// At 0.02 seconds per frame, z drops by 0.2.
		position.z -= 10 * Time.deltaTime;
		transform.position = position;
	}
}
