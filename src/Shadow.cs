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
		int num;
		Vector3 tempVector;
		float num2;
		int num3;
		Vector3 tempVector2;
		float num4;
		// Only x and z are zeroed; y is left free so the shadow can still turn about the vertical
		// axis.
		num = 0;
		tempVector = transform.eulerAngles;
		num2 = num;
		tempVector.x = num2;
		transform.eulerAngles = tempVector;
		num3 = 0;
		tempVector2 = transform.eulerAngles;
		num4 = num3;
		tempVector2.z = num4;
		transform.eulerAngles = tempVector2;
	}

	public virtual void Main()
	{
	}
}
