/*
 * After Controller.crashed is set, moves the object toward world +Z at 8 units per second until
 * its local Z is at least 10.
 */
using System;
using UnityEngine;

[Serializable]
public class ViewPoint : MonoBehaviour
{
	public virtual void Update()
	{
		if (Controller.crashed)
		{
			if (!(transform.localPosition.z >= 10))
			{
				Vector3 position = transform.position;
				position.z += 8 * Time.deltaTime;
				transform.position = position;
			}
		}
	}
}
