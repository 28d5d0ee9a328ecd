/*
 * Spawns random prefabs at this object's x and z at random intervals until Controller.crashed is
 * true. Start waits Interval seconds and calls Emitter. Emitter spawns one clone and starts Start
 * again as a new coroutine, which forms the loop. Update redraws Interval every frame, so each
 * wait uses the value current when Start begins.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class ObjectsEmitter : UnityEngine.MonoBehaviour
{
    public GameObject[] @object;
    public int objectQTY;
    public float Interval;
    public float Interval01;
    public float Interval02;
    
    public ObjectsEmitter()
    {
        objectQTY = 1;
        Interval = 1f;
        Interval01 = 1f;
        Interval02 = 1f;
    }

    public virtual IEnumerator Start()
    {
        yield return new WaitForSeconds(Interval);
        Emitter();
    }

    public virtual void Emitter()
    {
        // Once crashed is set, Start is not restarted, so emission stops for good.
        if (!Controller.crashed) {
            var clone = (GameObject) Instantiate(@object[UnityEngine.Random.Range(0, objectQTY)]);
            Vector3 position = clone.transform.position;
            position.x = transform.position.x;
            clone.transform.position = position;
            position = clone.transform.position;
            position.z = transform.position.z;
            clone.transform.position = position;
            StartCoroutine_Auto(Start());
        }
    }

    public virtual void Update()
    {
        // Redrawn each frame between Interval01 and Interval02; with the defaults of 1 the wait is
        // always 1 s.
        Interval = UnityEngine.Random.Range(Interval01, Interval02);
    }
}
