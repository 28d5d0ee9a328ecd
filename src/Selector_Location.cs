using UnityEngine;

/// <summary>
/// Highlight drawn over the current location tile; clicks are forwarded to any Button method on
/// this object.
/// </summary>
public class Selector_Location : MonoBehaviour 
{
    public float native_width = 1920;  // this is the width and height in which you've done all design work
    public float native_height = 1080;
    public float xPositionPortrait = 1f;  //your x position for portrait
    public float yPositionPortrait = 1f;  //your y position for portrait
    public float xSizePortrait = 1f;  //button width for portrait
    public float ySizePortrait = 1f;  //button height for portrait
    public float xPositionLandScape = 1f;  //your x position for landscape
    public float yPositionLandScape = 1f;  //your y position for landscape
    public float xSizeLandScape = 1f;  //button width for landscape
    public float ySizeLandScape = 1f;  //button height for landscape
    public GUISkin guiSkin;
    public GUIStyle style_1;    

    public int depth = 1;
    
    public bool button = true;

    void OnGUI ()
    {
        GUI.depth = depth;
        GUI.skin = guiSkin;//set the active GUI skin
		
		//resize the GUI to use the same scaling as we did in Photoshop/Paint.net
		float h = Screen.width / native_width;
     	float v = Screen.height / native_height;
     	GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0), Quaternion.identity, new Vector3 (h , v, 1));		

        if (button)
        {
            if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)// Lancscape
            {
                if (GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), "", style_1))
                {
                    SendMessage("Button", SendMessageOptions.DontRequireReceiver);
                }
            }
            else//Portrait
            {
                if (GUI.Button(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), "", style_1))
                {
                    SendMessage("Button", SendMessageOptions.DontRequireReceiver);
                }
            }
        }
    }
	

    /// <summary>
    /// Only landscape positions follow the level; the portrait position stays at its inspector
    /// values.
    /// </summary>
    void Update()
    {
        // Levels 1 to 5 form the top row at y 184.5 and levels 6 to 8 the row at y 637, with x
        // repeating per column.
        if (Controller.level == 1)
        {
			xPositionLandScape = 10.36f;
			yPositionLandScape = 184.5f;
        }
				
		if (Controller.level == 2)
        {
            xPositionLandScape = 168;
            yPositionLandScape = 184.5f;
		}
		
		if (Controller.level == 3)
        {
			xPositionLandScape = 328.16f;
			yPositionLandScape = 184.5f;
		}
		
		if (Controller.level == 4)
        {
            xPositionLandScape = 487;
            yPositionLandScape = 184.5f;
		}
		
		if (Controller.level == 5)
        {
			xPositionLandScape = 645.01f;
			yPositionLandScape = 184.5f;
		}
		
		if (Controller.level == 6)
        {
			xPositionLandScape = 10.36f;
			yPositionLandScape = 637;
		}
		
		if (Controller.level == 7)
        {
            xPositionLandScape = 168;
			yPositionLandScape = 637;
		}
		
		if (Controller.level == 8)
        {
            xPositionLandScape = 328.16f;
            yPositionLandScape = 637;
		}
    }

}
