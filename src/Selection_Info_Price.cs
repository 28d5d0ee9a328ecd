/*
 * Shows the price of the selected entry as a clickable label scaled from a 1920x1080 layout.
 * Clicks are passed on as a Button message to the scripts on the same object. The text is rebuilt
 * from Controller on every GUI call, so it follows changes to Controller.Player at once.
 */
using UnityEngine;

public class Selection_Info_Price : MonoBehaviour 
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
		
		// These factors stretch the fixed layout to the screen, with no aspect correction; a
		// 1280x720 screen gives about 0.667 on both axes.
		float rx = Screen.width / native_width;
    	float ry = Screen.height / native_height;
    	GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));
		
		// An index outside 1 to 8 keeps the previous text, or the inspector value on the first
		// call.
		if(Controller.Player == 1){text = Controller.Player01Price.ToString("F0");}
		if(Controller.Player == 2){text = Controller.Player02Price.ToString("F0");}
		if(Controller.Player == 3){text = Controller.Player03Price.ToString("F0");}
		if(Controller.Player == 4){text = Controller.Player04Price.ToString("F0");}
		if(Controller.Player == 5){text = Controller.Player05Price.ToString("F0");}
		if(Controller.Player == 6){text = Controller.Player06Price.ToString("F0");}
		if(Controller.Player == 7){text = Controller.Player07Price.ToString("F0");}
		if(Controller.Player == 8){text = Controller.Player08Price.ToString("F0");}
		
		
		// An 800-pixel-wide screen always gets the landscape rectangle.
		if(Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)
		{
			if(GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), text, style_1))
			{
				// With DontRequireReceiver, the click passes silently when no component on this
				// object defines Button.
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
}
