/*
 * Places the camera behind and above target in LateUpdate, easing its yaw and height toward the
 * target's. The follow distance grows or shrinks with the static Player.accelerating flag.
 * LateUpdate runs after every Update, so the target has already moved this frame.
 */
using System;
using UnityEngine;

[Serializable]
[AddComponentMenu("Camera-Control/Smooth Follow")]
public class SmoothFollow : UnityEngine.MonoBehaviour
{
    public Transform target;
    public float distance;
    public float height;
    public float heightDamping;
    public float rotationDamping;
    
    public SmoothFollow()
    {
        distance = 10f;
        height = 5f;
        heightDamping = 2f;
        rotationDamping = 3f;
    }

    public virtual void Update()
    {
    }

    public virtual void LateUpdate()
    {
        // While accelerating, distance grows 1 per second until it passes 2. Otherwise it shrinks
        // 0.4 per second until it drops below 1.54, so the camera pulls back under acceleration.
        if (Player.accelerating)
        {
            if (distance < 2f) distance += 1 * Time.deltaTime;
        }
        if (!Player.accelerating)
        {
            if (distance > 1.54f) distance -= 0.4f * Time.deltaTime;
        }
        if (!target) return;
        float wantedRotationAngle = target.eulerAngles.y;
        float wantedHeight = target.position.y + height;
        float currentRotationAngle = transform.eulerAngles.y;
        float currentHeight = transform.position.y;
        // Each frame closes a fraction of the gap, e.g. 3 × 0.02 = 6% of the yaw difference at 50
        // fps.
        currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
        currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);
        Quaternion currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);
        // The position is rebuilt from the target every frame: back off distance along the eased
        // yaw, then replace y with the eased height. Horizontal position is not smoothed.
        transform.position = target.position;
        transform.position = transform.position - currentRotation * Vector3.forward * distance;
        Vector3 position = transform.position;
        position.y = currentHeight;
        transform.position = position;
        transform.LookAt(target);
    }
}
