/*
 * Draws a non-interactive, screen-scaled box. For game modes 2 to 4 it shows the price from the
 * matching Controller field, read on every GUI event. For any other gameMode value it shows the
 * player's Controller.totalAmount.
 */
using UnityEngine;

[System.Serializable]
public class GameMode_Info_Price : MonoBehaviour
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

public int gameMode = 1;

public void OnGUI () { 	
	

	// The total amount is the default; the gameMode checks below overwrite it, so mode 1 shows the
	// balance rather than a price.
	text = Controller.totalAmount.ToString("F0");
	
	GUI.depth = depth;
	GUI.skin = guiSkin;
	float ratio_h = Screen.width / native_width;
	float ratio_v = Screen.height / native_height;
	GUI.matrix = Matrix4x4.TRS( new Vector3(0,0,0), Quaternion.identity, new Vector3 (ratio_h,ratio_v,1));
	
	//GAME MODE 2
	if (gameMode == 2) text = Controller.gameMode02Price.ToString("F0");
	
	//GAME MODE 3
	if (gameMode == 3) text = Controller.gameMode03Price.ToString("F0");
	
	//GAME MODE 4
	if (gameMode == 4) text = Controller.gameMode04Price.ToString("F0");
	
	if ( Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight) 
		{ 
		// F0 prints whole numbers only. Because the text is rebuilt on each call, the box follows
		// changes to the price or balance at once.
		GUI.Box (new Rect (xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape), text,  style_1);
		}
	else 
	{		
		GUI.Box (new Rect (xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait), text, style_1);
	}
	
}
}
