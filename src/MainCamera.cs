/*
 * Moves the camera every frame to one of two world positions set in the inspector. It picks the
 * landscape set when the screen is 800 pixels wide or the device reports any landscape
 * orientation, and the portrait set otherwise. All the work is in Update, so an orientation change
 * takes effect on the next frame.
 */
using System;
using UnityEngine;

[Serializable]
public class MainCamera : UnityEngine.MonoBehaviour
{
    public float x_Portrait;
    public float y_Portrait;
    public float z_Portrait;
    public float x_Landscape;
    public float y_Landscape;
    public float z_Landscape;
    
    /// <summary>
    /// These defaults of 1 only seed new components; values serialized in the inspector replace
    /// them.
    /// </summary>
    public MainCamera()
    {
        x_Portrait = 1f;
        y_Portrait = 1f;
        z_Portrait = 1f;
        x_Landscape = 1f;
        y_Landscape = 1f;
        z_Landscape = 1f;
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // A width of exactly 800 counts as landscape whatever orientation is reported.
        if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.Landscape || Screen.orientation == ScreenOrientation.LandscapeRight)
        {
            // Each axis is written back in turn, so the result is exactly (x_Landscape,
            // y_Landscape, z_Landscape) and nothing is kept from the old position.
            Vector3 position = transform.position;
            position.x = x_Landscape;
            transform.position = position;
            position = transform.position;
            position.y = y_Landscape;
            transform.position = position;
            position = transform.position;
            position.z = z_Landscape;
            transform.position = position;
        }
        else
        {
            Vector3 position = transform.position;
            position.x = x_Portrait;
            transform.position = position;
            position = transform.position;
            position.y = y_Portrait;
            transform.position = position;
            position = transform.position;
            position.z = z_Portrait;
            transform.position = position;
        }
    }
}
