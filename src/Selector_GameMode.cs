using UnityEngine;

/// <summary>
/// Highlight frame drawn over the current game mode tile; the button has no click action and serves
/// only as a styled marker.
/// </summary>
public class Selector_GameMode : MonoBehaviour 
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
               
        // Setting button false hides the highlight entirely.
        if (button)
        {
            if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)// Lancscape
            {                
                if (GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), "", style_1))
                {
                    
                }
            }
            else //Portrait
            {
                if (GUI.Button(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), "", style_1))
                {
                    
                }
            }
        }
        
    }

    /// <summary>
    /// Moves the highlight to the tile of the chosen mode in design coordinates; for any other mode
    /// value the last position stays.
    /// </summary>
    void Update()
    {
        // Portrait lays the four modes out as a 2x2 grid, landscape as one row at y 137.6.
        if (Controller.gameMode == 1)
        {
            xPositionPortrait = 37.15f;
            yPositionPortrait = 84.8f;
            xPositionLandScape = 12.25f;
            yPositionLandScape = 137.6f;
        }

        if (Controller.gameMode == 2)
        {
            xPositionPortrait = 454.9f;
            yPositionPortrait = 84.8f;
            xPositionLandScape = 211.7f;
            yPositionLandScape = 137.6f;
        }

        if (Controller.gameMode == 3)
        {
            xPositionPortrait = 37.15f;
            yPositionPortrait = 621.93f;
            xPositionLandScape = 410.76f;
            yPositionLandScape = 137.6f;
        }

        if (Controller.gameMode == 4)
        {
            xPositionPortrait = 453.04f;
            yPositionPortrait = 621.93f;
            xPositionLandScape = 609.3f;
            yPositionLandScape = 137.6f;
        }
    }
}
