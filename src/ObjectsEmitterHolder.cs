/*
 * Keeps this holder distanceFromPlayer units ahead of the object named "Player" on z, and moves it
 * to one of four x lanes every half second. Start and Restart call each other in a loop. Start
 * looks up the player and launches Restart, which picks a lane, waits 0.5 s, then calls Start
 * again, so the Find lookup repeats every cycle.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class ObjectsEmitterHolder : UnityEngine.MonoBehaviour
{
    public float position01;
    public float position02;
    public float position03;
    public float position04;
    public GameObject player;
    public float distanceFromPlayer;
    
    public ObjectsEmitterHolder()
    {
        position01 = 0.1f;
        position02 = 0.1f;
        position03 = 0.1f;
        position04 = 0.1f;
        distanceFromPlayer = 1f;
    }

    public virtual void Start()
    {
        player = GameObject.Find("Player");
        StartCoroutine_Auto(Restart());
    }

    public virtual void Update()
    {
        // If Find found no "Player" object, this line throws every frame.
        float targetZ = player.transform.position.z + distanceFromPlayer;
        Vector3 position = transform.position;
        position.z = targetZ;
        transform.position = position;
    }

    public virtual IEnumerator Restart()
    {
        // Range(1, 5) yields 1 to 4, one value per lane field.
        int xRange = UnityEngine.Random.Range(1, 5);
        if (xRange == 1) {
            Vector3 position = transform.position;
            position.x = position01;
            transform.position = position;
        }
        if (xRange == 2) {
            Vector3 position = transform.position;
            position.x = position02;
            transform.position = position;
        }
        if (xRange == 3) {
            Vector3 position = transform.position;
            position.x = position03;
            transform.position = position;
        }
        if (xRange == 4) {
            Vector3 position = transform.position;
            position.x = position04;
            transform.position = position;
        }
        yield return new WaitForSeconds(0.5f);
        // The direct call to Start launches a fresh Restart coroutine, and the current one then
        // ends.
        Start();
    }
}
