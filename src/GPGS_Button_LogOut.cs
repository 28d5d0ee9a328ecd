/*
 * Counterpart of the sign-in button: when clicked while Controller.gpgsLogged is true, it sends
 * "Button" to the components on the same GameObject. Nothing is changed here directly, so the
 * result depends on which component there handles that message.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

[System.Serializable]
public class GPGS_Button_LogOut : MonoBehaviour
{
public float native_width = 1920;
public float native_height = 1080;
public float xPositionPortrait = 1;
public float yPositionPortrait = 1;
public float xSizePortrait	  = 1;
public float ySizePortrait	  = 1;
public float xPositionLandScape = 1;
public float yPositionLandScape = 1;
public float xSizeLandScape	  = 1;
public float ySizeLandScape	  = 1;
public GUISkin guiSkin;
public GUIStyle style_1;
public int depth = 1;

public void OnGUI () {
	GUI.depth = depth;
	GUI.skin = guiSkin;
	// Uses the same 1920x1080 design-space scaling as the other buttons, so the rect fields are in
	// design pixels, not screen pixels.
	float ratio_h = Screen.width / native_width;
	float ratio_v = Screen.height / native_height;
	GUI.matrix = Matrix4x4.TRS( new Vector3(0,0,0), Quaternion.identity, new Vector3 (ratio_h,ratio_v,1));
	
	if ( Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight) 
	{		
		// Only passes while signed in.
		if (GUI.Button (new Rect (xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape), "" ,  style_1)&& Controller.gpgsLogged) 
		{ 
			SendMessage("Button",SendMessageOptions.DontRequireReceiver);
		}
	}			
	else 
	{		
		if (GUI.Button (new Rect (xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait), ""  ,  style_1)&& Controller.gpgsLogged) 
		{
			SendMessage("Button",SendMessageOptions.DontRequireReceiver);	
		}
	}
}
}
