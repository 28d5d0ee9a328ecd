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
		int num;
		Vector3 tempVector;
		float num2;
		float num3;
		int num4;
		Vector3 tempVector2;
		float num5;
		float num6;
		int num7;
		Vector3 tempVector3;
		float num8;
		float num9;
		// Same per-frame reset as LockAngles: world rotation held at zero on all three axes.
		num = 0;
		tempVector = transform.eulerAngles;
		num3 = (num2 = num);
		tempVector.x = num3;
		transform.eulerAngles = tempVector;
		num4 = 0;
		tempVector2 = transform.eulerAngles;
		num6 = (num5 = num4);
		tempVector2.y = num6;
		transform.eulerAngles = tempVector2;
		num7 = 0;
		tempVector3 = transform.eulerAngles;
		num9 = (num8 = num7);
		tempVector3.z = num9;
		transform.eulerAngles = tempVector3;
	}

	public virtual void Main()
	{
	}
}
