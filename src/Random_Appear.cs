/*
 * Destroys its object on start with chance 2/9, since Range(1, 10) yields 1–9.
 */
using System;
using UnityEngine;

[Serializable]
public class Random_Appear : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
        if (UnityEngine.Random.Range(1, 10) < 3) Destroy(gameObject);
    }
}
