/*
 * Draws a textless GUI button laid out in 1920 by 1080 design units, picks the landscape or
 * portrait rectangle from the screen orientation, and forwards each click as a Button message to
 * this object's other components.
 */
using System;
using UnityEngine;

[System.Serializable]
public class GUI_Texture_Multiplescreens : MonoBehaviour
{
    public float native_width = 1920f;
    public float native_height = 1080f;
    public float xPositionPortrait = 1f;
    public float yPositionPortrait = 1f;
    public float xSizePortrait = 1f;
    public float ySizePortrait = 1f;
    public float xPositionLandScape = 1f;
    public float yPositionLandScape = 1f;
    public float xSizeLandScape = 1f;
    public float ySizeLandScape = 1f;

    public GUISkin guiSkin;
    public GUIStyle style_1;

    public int depth = 1;


    public void OnGUI()
    {
        GUI.depth = this.depth;
        GUI.skin = this.guiSkin;
        
        // The axes scale separately, so shapes stretch when the aspect differs: a 720 by 1280
        // portrait screen gives 0.375 across and about 1.185 down.
        float changeX = Screen.width / this.native_width;
        float changeY = Screen.height / this.native_height;

        GUI.matrix = Matrix4x4.TRS(new Vector3(0f, 0f, 0f), Quaternion.identity, new Vector3(changeX, changeY, 1f));
        // A width of 800 counts as landscape in any orientation; any other case, including an
        // unknown orientation, uses the portrait rectangle.
        if ((Screen.width == 800) || (Screen.orientation == ScreenOrientation.Landscape) || (Screen.orientation == ScreenOrientation.LandscapeLeft) || (Screen.orientation == ScreenOrientation.LandscapeRight))
        {
            if (GUI.Button(new Rect(this.xPositionLandScape, this.yPositionLandScape, this.xSizeLandScape, this.ySizeLandScape), string.Empty, this.style_1))
            {
                base.SendMessage("Button", SendMessageOptions.DontRequireReceiver);
            }
        }
        else if (GUI.Button(new Rect(this.xPositionPortrait, this.yPositionPortrait, this.xSizePortrait, this.ySizePortrait), string.Empty, this.style_1))
        {
            base.SendMessage("Button", SendMessageOptions.DontRequireReceiver);
        }
    }
}
