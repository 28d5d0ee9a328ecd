using UnityEngine;

/// <summary>
/// Button that moves on past the shown character; drawn only when that character is owned, so
/// locked characters cannot be chosen.
/// </summary>
public class Selection_Button_Next_GUI : MonoBehaviour 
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

        // As on the buy button, an 800-pixel width counts as landscape whatever the orientation.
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
				    // The action lives in whatever component on this object implements Button.
				    SendMessage("Button", SendMessageOptions.DontRequireReceiver);
			    }		
		}
        
    }
	
	
	/// <summary>
	/// Same owned-flag mapping as the buy button; with Player outside 1 to 8 buttonActive keeps its
	/// last value.
	/// </summary>
	void Update()
	{
        if (Controller.Player == 1)
        {
            if (Controller.Player01 == 1)
                buttonActive = true;

            if (Controller.Player01 == 0)
                buttonActive = false;
        }

        if (Controller.Player == 2)
        {
            if (Controller.Player02 == 1)
                buttonActive = true;

            if (Controller.Player02 == 0)
                buttonActive = false;
        }

        if (Controller.Player == 3)
        {
            if (Controller.Player03 == 1)
                buttonActive = true;

            if (Controller.Player03 == 0)
                buttonActive = false;
        }

        if (Controller.Player == 4)
        {
            if (Controller.Player04 == 1)
                buttonActive = true;

            if (Controller.Player04 == 0)
                buttonActive = false;
        }

        if (Controller.Player == 5)
        {
            if (Controller.Player05 == 1)
                buttonActive = true;

            if (Controller.Player05 == 0)
                buttonActive = false;
        }

        if (Controller.Player == 6)
        {
            if (Controller.Player06 == 1)
                buttonActive = true;

            if (Controller.Player06 == 0)
                buttonActive = false;
        }

        if (Controller.Player == 7)
        {
            if (Controller.Player07 == 1)
                buttonActive = true;

            if (Controller.Player07 == 0)
                buttonActive = false;
        }

        if (Controller.Player == 8)
        {
            if (Controller.Player08 == 1)
                buttonActive = true;

            if (Controller.Player08 == 0)
                buttonActive = false;
        }      
    }    
}
