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
		Vector3 tempVector = default(Vector3);
		float num;
		float num2;
		float num3;
		tempVector = transform.position;
		// Moves back 10 units per second on world z, frame-rate independent; at 0.02 s per frame
		// that is 0.2 units.
		num3 = (num2 = (num = transform.position.z - 10 * Time.deltaTime));
		tempVector.z = num3;
		transform.position = tempVector;
	}

	public virtual void Main()
	{
	}
}
