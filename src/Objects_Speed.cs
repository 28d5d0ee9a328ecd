/*
 * Moves the object along +z at speed units per second; scaling by Time.deltaTime keeps the rate
 * independent of frame rate.
 */
using System;
using UnityEngine;

[Serializable]
public class Objects_Speed : UnityEngine.MonoBehaviour
{
    public float speed;
    
    public Objects_Speed()
    {
        speed = 20;
    }

    public virtual void Start()
    {
        // Sets speed to 10, overriding both the constructor's 20 and any inspector value.
        speed = 10;
    }

    public virtual void Update()
    {
        float targetZ = transform.position.z + speed * Time.deltaTime;
        Vector3 position = transform.position;
        position.z = targetZ;
        transform.position = position;
    }
}
