/*
 * Spawns random prefabs ahead of the object named "Player". Each frame this spawner sits distance
 * units past the player on z. One coroutine moves its x among four lanes every 0.2 s. After a
 * random start delay, a second coroutine instantiates a random prefab at the spawner's current x
 * and z every intervalA to intervalB seconds. Both coroutines loop without end.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Object_Creator : UnityEngine.MonoBehaviour
{
    public GameObject Player;
    public float distance;
    public float position01;
    public float position02;
    public float position03;
    public float position04;
    public GameObject[] @object;
    public int objectQTY;
    public float intervalA;
    public float intervalB;
    
    public Object_Creator()
    {
        distance = 10f;
        position01 = 1f;
        position02 = 1f;
        position03 = 1f;
        position04 = 1f;
        objectQTY = 1;
        intervalA = 4f;
        intervalB = 8f;
    }

    public virtual IEnumerator Start()
    {
        // Update reads Player every frame, so an object named "Player" must exist or Update
        // throws.
        Player = GameObject.Find("Player");
        StartCoroutine_Auto(PositionX());
        // The first spawn waits twice, here and at the top of Create's loop: with the defaults
        // that is 4–8 s plus another 4–8 s.
        yield return new WaitForSeconds(UnityEngine.Random.Range(intervalA, intervalB));
        StartCoroutine_Auto(Create());
    }

    public virtual void Update()
    {
        float targetZ = Player.transform.position.z + distance;
        Vector3 position = transform.position;
        position.z = targetZ;
        transform.position = position;
    }

    public virtual IEnumerator Create()
    {
        while (true) {
            yield return new WaitForSeconds(UnityEngine.Random.Range(intervalA, intervalB));
            // Range(0, objectQTY) excludes its upper bound, so objectQTY 3 picks index 0, 1 or 2.
            // objectQTY must not exceed the array length.
            var clone = (GameObject) Instantiate(@object[UnityEngine.Random.Range(0, objectQTY)]);
            // Only x and z come from the spawner; the clone keeps its prefab's y.
            Vector3 clonePosition = clone.transform.position;
            clonePosition.x = transform.position.x;
            clone.transform.position = clonePosition;
            clonePosition = clone.transform.position;
            clonePosition.z = transform.position.z;
            clone.transform.position = clonePosition;
        }
    }

    public virtual IEnumerator PositionX()
    {
        while (true) {
            yield return new WaitForSeconds(0.2f);
            // The int Range excludes its maximum, so positionX is 1 to 4 and exactly one branch
            // below runs.
            int positionX = UnityEngine.Random.Range(1, 5);
            if (positionX == 1) {
                Vector3 position = transform.position;
                position.x = position01;
                transform.position = position;
            }
            if (positionX == 2) {
                Vector3 position = transform.position;
                position.x = position02;
                transform.position = position;
            }
            if (positionX == 3) {
                Vector3 position = transform.position;
                position.x = position03;
                transform.position = position;
            }
            if (positionX == 4) {
                Vector3 position = transform.position;
                position.x = position04;
                transform.position = position;
            }
        }
    }
}
