/*
 * Blinks an arrow by switching the static Controller.arrow flag from a timed coroutine, while
 * Update copies that flag onto the renderer every frame. The flag is static, so every Arrow
 * instance and any other code reading Controller.arrow shares one blink state.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Arrow : UnityEngine.MonoBehaviour
{
    [NonSerialized]
    public static Transform target;

    public virtual void Start()
    {
        StartCoroutine_Auto(ArrowSet());
    }

    /// <summary>
    /// After 2 s the flag turns on six times, with 0.3 s off gaps between. The last on phase lasts
    /// 1 s, so the flag ends false 6 s after Start (2 + 10 × 0.3 + 1).
    /// </summary>
    public virtual IEnumerator ArrowSet()
    {
        yield return new WaitForSeconds(2);
        Controller.arrow = true;
        yield return new WaitForSeconds(0.3f);
        Controller.arrow = false;
        yield return new WaitForSeconds(0.3f);
        Controller.arrow = true;
        yield return new WaitForSeconds(0.3f);
        Controller.arrow = false;
        yield return new WaitForSeconds(0.3f);
        Controller.arrow = true;
        yield return new WaitForSeconds(0.3f);
        Controller.arrow = false;
        yield return new WaitForSeconds(0.3f);
        Controller.arrow = true;
        yield return new WaitForSeconds(0.3f);
        Controller.arrow = false;
        yield return new WaitForSeconds(0.3f);
        Controller.arrow = true;
        yield return new WaitForSeconds(0.3f);
        Controller.arrow = false;
        yield return new WaitForSeconds(0.3f);
        Controller.arrow = true;
        yield return new WaitForSeconds(1);
        Controller.arrow = false;
    }

    public virtual void Update()
    {
        // Both checks run every frame, so the renderer follows the flag even when other code
        // changes it.
        if (!Controller.arrow) renderer.enabled = false;
        if (Controller.arrow) renderer.enabled = true;
    }
}
