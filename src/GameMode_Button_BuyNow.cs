/*
 * Shows a buy button for one game mode only while that mode is not yet owned, and spends
 * Controller.totalAmount to unlock it. Each frame, Update copies the owned state for the
 * configured gameMode from Controller.gameMode01 to gameMode04 into buttonActive. OnGUI draws the
 * button only when buttonActive is false, and a click runs Button. A purchase marks the mode
 * owned, so the next Update hides the button.
 */
using UnityEngine;

[System.Serializable]
public class GameMode_Button_BuyNow : MonoBehaviour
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
/// <summary>
/// Starts true, so nothing is drawn until Update has read a 0 for the configured mode; a value
/// other than 0 or 1 leaves it unchanged.
/// </summary>
public bool buttonActive = true;
public int gameMode = 1;

public AudioClip buy;
public AudioClip cant;

public GameObject question;

public void OnGUI () {
	
	GUI.depth = depth;
	GUI.skin = guiSkin;
	float ratio_h = Screen.width / native_width;
	float ratio_v = Screen.height / native_height;
	GUI.matrix = Matrix4x4.TRS( new Vector3(0,0,0), Quaternion.identity, new Vector3 (ratio_h,ratio_v,1));
	
	if ( !buttonActive)
	{
		if ( Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight) 
		{		
			if (GUI.Button (new Rect (xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape), "" ,  style_1)) 
			{ 
				Button();
			}
		}			
		else 
		{		
			if (GUI.Button (new Rect (xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait), ""  ,  style_1)) 
			{ 
				Button();	
			}		
		}
	}
}

public void Update () 
{
	if ( gameMode == 1 )
	{
		if ( Controller.gameMode01 == 1)
		{
			buttonActive = true;
		}
		if ( Controller.gameMode01 == 0)
		{
			buttonActive = false;
		}
	}	
	if ( gameMode == 2 )
	{
		if ( Controller.gameMode02 == 1)
		{
			buttonActive = true;
		}
		if ( Controller.gameMode02 == 0)
		{
			buttonActive = false;
		}
	}
		if ( gameMode == 3 )
	{
		if ( Controller.gameMode03 == 1)
		{
			buttonActive = true;
		}
		if ( Controller.gameMode03 == 0)
		{
			buttonActive = false;
		}
	}
		if ( gameMode == 4 )
	{
		if ( Controller.gameMode04 == 1)
		{
			buttonActive = true;
		}
		if ( Controller.gameMode04 == 0)
		{
			buttonActive = false;
		}
	}
}

/// <summary>
/// Only modes 2 to 4 have a purchase branch; with gameMode 1 a click does nothing.
/// </summary>
public void Button()
{
	if ( gameMode == 2 )
	{					
		// The balance must exceed the price: with a total of 500 and a price of 500 the cant clip
		// plays, while a total of 501 buys the mode and leaves 1.
		if (Controller.totalAmount <= Controller.gameMode02Price)
		{
			audio.PlayOneShot (cant);	
		}
		
		else
		{
			Controller.totalAmount = Controller.totalAmount - Controller.gameMode02Price;
			Controller.gameMode02 = 1;
			audio.PlayOneShot (buy);
		}
	}
	
	if ( gameMode == 3 )
	{					
		if (Controller.totalAmount <= Controller.gameMode03Price)
		{
			audio.PlayOneShot (cant);	
		}
		
		else
		{
			Controller.totalAmount = Controller.totalAmount - Controller.gameMode03Price;
			Controller.gameMode03 = 1;
			audio.PlayOneShot (buy);
		}
	}
	
	if ( gameMode == 4 )
	{					
		if (Controller.totalAmount <= Controller.gameMode04Price)
		{
			audio.PlayOneShot (cant);	
		}
		
		else
		{
			Controller.totalAmount = Controller.totalAmount - Controller.gameMode04Price;
			Controller.gameMode04 = 1;
			audio.PlayOneShot (buy);
		}
	}
		
}
}
