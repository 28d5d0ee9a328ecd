/*
 * Draws a screen-scaled button labelled with a count from Controller and, when it is clicked,
 * sends "Button" to the components on the same GameObject.
 */
using UnityEngine;
using System;
[System.Serializable]

public class GamePlay_Info_Criminals : MonoBehaviour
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
public string text;

public void Start ()
{
	// Update rewrites this label every frame with Controller.criminals, so the score value shows
	// only until that first Update.
	text = Controller.score.ToString("F0");
}

public void OnGUI () {

	GUI.depth = depth;
	GUI.skin = guiSkin;
	float ratio_h = Screen.width / native_width;
	float ratio_v = Screen.height / native_height;
	GUI.matrix = Matrix4x4.TRS( new Vector3(0,0,0), Quaternion.identity, new Vector3 (ratio_h,ratio_v,1));
	
	if ( Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight) 
	{		
		if (GUI.Button (new Rect (xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape), text ,  style_1)) 
		{ 
			SendMessage("Button",SendMessageOptions.DontRequireReceiver);
		}
	}			
	else 
	{		
		if (GUI.Button (new Rect (xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait), text  ,  style_1)) 
		{
			SendMessage("Button",SendMessageOptions.DontRequireReceiver);
		}
	}
}

public void Update ()
{
	// F0 drops any fraction, and refreshing every frame keeps the label in step with
	// Controller.criminals as it changes.
	text = Controller.criminals.ToString("F0");
}
}
