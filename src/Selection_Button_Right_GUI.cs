using UnityEngine;

/// <summary>
/// Button that steps the selection right; hidden on character 8 so the index cannot exceed 8.
/// </summary>
public class Selection_Button_Right_GUI : MonoBehaviour 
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
	
	public bool buttonActive = true;

    

	void OnGUI ()
	{
        GUI.depth = depth;
        GUI.skin = guiSkin;//set the active GUI skin
		
		//resize the GUI to use the same scaling as we did in Photoshop/Paint.net
		float h = Screen.width / native_width;
     	float v = Screen.height / native_height;
     	GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0), Quaternion.identity, new Vector3 (h , v, 1));

        if ((Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight) && buttonActive)// Lancscape
		{		
			if (GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape),"", style_1))
			{
				SendMessage("Button", SendMessageOptions.DontRequireReceiver);
			}			
		}
		else //Portrait
		{			
            if (buttonActive)          
			    if (GUI.Button(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), "", style_1))
			    {
				    SendMessage("Button", SendMessageOptions.DontRequireReceiver);
			    }		           
			
		}
        
    }
	
	
	/// <summary>
	/// Active up to character 7 inclusive, so the rightmost stop is character 8.
	/// </summary>
	void Update()
	{		
		if (Controller.Player <= 7)            
	    	buttonActive = true;			
		
		if (Controller.Player > 7)           
	    	buttonActive = false;            
    }
}
