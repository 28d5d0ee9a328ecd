/*
 * Grows the object's scale by 3 per second on every axis and destroys the object 0.06 s after
 * start, so it flashes briefly. A unit scale reaches about 1.18 (1 + 3 × 0.06).
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Star : UnityEngine.MonoBehaviour
{
    public virtual IEnumerator Start()
    {
        yield return new WaitForSeconds(0.06f);
        Destroy(gameObject);
    }

    public virtual void Update()
    {
        float scaleX = transform.localScale.x + 3 * Time.deltaTime;
        Vector3 scale = transform.localScale;
        scale.x = scaleX;
        transform.localScale = scale;
        float scaleY = transform.localScale.y + 3 * Time.deltaTime;
        scale = transform.localScale;
        scale.y = scaleY;
        transform.localScale = scale;
        float scaleZ = transform.localScale.z + 3 * Time.deltaTime;
        scale = transform.localScale;
        scale.z = scaleZ;
        transform.localScale = scale;
    }
}
