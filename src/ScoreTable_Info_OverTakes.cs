using UnityEngine;

/// <summary>
/// Shows Controller.overtakes without counting up. A click forwards "Button" to other scripts on
/// the same GameObject.
/// </summary>
public class ScoreTable_Info_OverTakes : MonoBehaviour 
{
	public float native_width = 1920f; //Native width
	public float native_height = 1080f;  //Native height
	
	// Portrait.
	
	public float xPositionPortrait = 1f;	//X pos for portrait
	public float yPositionPortrait = 1f;	//Y pos for portrait
	public float xSizePortrait = 1f;		//X size for portrait
	public float ySizePortrait = 1f;		//Y size for portrait
	
	// LandScape.
	
	public float xPositionLandScape = 1f;	//X pos for landscape
	public float yPositionLandScape = 1f;	//Y pos for landscape
	public float xSizeLandScape = 1f;	//X size for landscape
	public float ySizeLandScape = 1f;	//Y size for landscape
	
	public GUISkin guiSkin;
	public GUIStyle style_1;	
	public int depth = 1;
	public string text;
	
	
	void OnGUI()
	{
		GUI.depth = depth;
		GUI.skin = guiSkin;
		
		// Rects are given in 1920x1080 units. rx and ry rescale them to the current screen in each
		// axis.
		float rx = Screen.width / native_width;
    	float ry = Screen.height / native_height;
    	GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));
		
		// The landscape layout is chosen when the width is exactly 800 or the device reports
		// either landscape orientation.
		if(Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)
		{
			if(GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), text, style_1))
			{
				// DontRequireReceiver lets the click do nothing when no component handles
				// "Button", without logging an error.
				SendMessage("Button", SendMessageOptions.DontRequireReceiver);
			}
		}
		else
		{			
			if(GUI.Button(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), text, style_1))
			{
				SendMessage("Button", SendMessageOptions.DontRequireReceiver);
			}
		}
	}
	
	void Update()
	{			
		// Refreshed every frame, so the label always mirrors the current overtake count.
		text = Controller.overtakes.ToString("F0");
	}
}
