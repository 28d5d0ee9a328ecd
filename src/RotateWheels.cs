/*
 * While Controller.canPlay is true, sets the x rotation each frame to a random whole degree from
 * 299 to 313, so the wheels jitter.
 */
using System;
using UnityEngine;

[Serializable]
public class RotateWheels : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Controller.canPlay)
        {
            int wheelAngle = UnityEngine.Random.Range(299, 314);
            Vector3 euler = transform.eulerAngles;
            euler.x = wheelAngle;
            transform.eulerAngles = euler;
        }
    }
}
