using System;
using UnityEngine;

[Serializable]
public class ViewPoint : MonoBehaviour
{
	public virtual void Update()
	{
		Vector3 tempVector;
		float num;
		float num2;
		if (Controller.crashed)
		{
			// The limit is checked in local z but the step is applied to world z; it stops once
			// local z reaches 10.
			if (!(transform.localPosition.z >= 10))
			{
				// Eases forward 8 units per second only while Controller.crashed is set.
				num = (transform.position.z + 8 * Time.deltaTime);
				tempVector = transform.position;
				num2 = num;
				tempVector.z = num2;
				transform.position = tempVector;
			}
		}
	}

	public virtual void Main()
	{
	}
}
