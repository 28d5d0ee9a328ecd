/*
 * Draws a screen-scaled hold button that sets Player.accelerating while it is held and
 * Controller.canPlay is true. Update clears the flag once the primary mouse button is up, so the
 * flag follows the hold from frame to frame.
 */
using UnityEngine;

[System.Serializable]
public class Button_Accelerate : MonoBehaviour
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


public void OnGUI () 
{
	
	// The button only counts while Controller.canPlay is true.
	
	
	GUI.depth = depth;
	GUI.skin = guiSkin;
	
	// Layout is authored in a native_width by native_height space. At 1280x720 both ratios are
	// 0.667, so a rect at x 1500 lands at x 1000 on screen.
	float ratio_h = Screen.width / native_width;
	float ratio_v = Screen.height / native_height;
	GUI.matrix = Matrix4x4.TRS( new Vector3(0,0,0), Quaternion.identity, new Vector3 (ratio_h,ratio_v,1));
	
	
	
	if ( Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight) 
	{		
		if (GUI.RepeatButton (new Rect (xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape), ""  ,  style_1)&& Controller.canPlay) 
		{
			Player.accelerating = true;		
		}
	}			
	else 
	{		
		if (GUI.RepeatButton (new Rect (xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait), ""  ,  style_1) && Controller.canPlay) 
		{
			Player.accelerating = true;	
		}	
	}
}

public void Update () 
{
	if (Input.GetMouseButton(0) == false)
	{
		Player.accelerating = false;
	}
}
}
