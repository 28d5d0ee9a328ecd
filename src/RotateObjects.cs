/*
 * Spins the object about one axis chosen by the case-sensitive angle string "X", "Y" or "Z" at
 * rotationSpeed degrees per second. Any other value, including null, leaves it still.
 */
using System;
using UnityEngine;

[Serializable]
public class RotateObjects : UnityEngine.MonoBehaviour
{
    public string angle;
    public int rotationSpeed;
    
    public RotateObjects()
    {
        rotationSpeed = 160;
    }

    public virtual void Update()
    {
        if (angle == "X")
        {
            // Each frame adds rotationSpeed × deltaTime, e.g. 160 × 0.02 = 3.2 degrees at 50 fps.
            float angleX = transform.eulerAngles.x + rotationSpeed * Time.deltaTime;
            Vector3 euler = transform.eulerAngles;
            euler.x = angleX;
            transform.eulerAngles = euler;
        }
        if (angle == "Y")
        {
            float angleY = transform.eulerAngles.y + rotationSpeed * Time.deltaTime;
            Vector3 euler = transform.eulerAngles;
            euler.y = angleY;
            transform.eulerAngles = euler;
        }
        if (angle == "Z")
        {
            float angleZ = transform.eulerAngles.z + rotationSpeed * Time.deltaTime;
            Vector3 euler = transform.eulerAngles;
            euler.z = angleZ;
            transform.eulerAngles = euler;
        }
    }
}
