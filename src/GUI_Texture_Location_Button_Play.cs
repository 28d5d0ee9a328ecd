/*
 * Draws a clickable GUI button whose rectangle is laid out for 1920 by 1080 and scaled to the real
 * screen, with separate rectangles for landscape and portrait. A click is forwarded as a Button
 * message to the other components on this object. Setting the button field to false stops it being
 * drawn.
 */
using System;
using UnityEngine;

[System.Serializable]
public class GUI_Texture_Location_Button_Play : MonoBehaviour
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

    public bool button = true;
    

    public void OnGUI()
    {
		
		GUI.depth = this.depth;
        GUI.skin = this.guiSkin;
        
        // Each axis scales on its own; on a 1280 by 720 screen both factors are 0.667, so a design
        // rectangle at 960, 540 lands at 640, 360.
        float changeX = Screen.width / this.native_width;
        float changeY = Screen.height / this.native_height;

        GUI.matrix = Matrix4x4.TRS(new Vector3(0f, 0f, 0f), Quaternion.identity, new Vector3(changeX, changeY, 1f));
		
		
		
		if (button) {
	
		        // An 800-pixel-wide screen uses the landscape rectangle whatever the orientation.
		        if (Screen.width == 800 || Screen.orientation == ScreenOrientation.Landscape || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)
		        {
		            if (GUI.Button(new Rect(this.xPositionLandScape, this.yPositionLandScape, this.xSizeLandScape, this.ySizeLandScape), string.Empty, this.style_1))
		            {
		                base.SendMessage("Button", SendMessageOptions.DontRequireReceiver);
		            }
		            
		        }
		        else
		        {
		            if (GUI.Button(new Rect(this.xPositionPortrait, this.yPositionPortrait, this.xSizePortrait, this.ySizePortrait), string.Empty, this.style_1)) {
		                base.SendMessage("Button", SendMessageOptions.DontRequireReceiver);
					}
		        }
	        
        
        }
    }
   
    
    public void Update () {
		
	}
}
