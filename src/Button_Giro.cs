/*
 * Draws a single-press button that starts the Button coroutine, which plays this object's audio
 * and holds Controller.giro true for 0.6 seconds. The shoot control gates on the same
 * Controller.giro flag, so while either one has set it, presses on both are ignored until it
 * clears. Start separately plays the audio once, 0.4 seconds after the object starts.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class Button_Giro : MonoBehaviour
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

public AudioClip superMoto;


public void OnGUI () 
{
	
	GUI.depth = depth;
	GUI.skin = guiSkin;
	
	float ratio_h = Screen.width / native_width;
	float ratio_v = Screen.height / native_height;
	GUI.matrix = Matrix4x4.TRS( new Vector3(0,0,0), Quaternion.identity, new Vector3 (ratio_h,ratio_v,1));
	
	
	if ( Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight) 
	{		
		if (GUI.Button (new Rect (xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape), ""  ,  style_1)) 
		{ 
			StartCoroutine (Button());
		}
	}			
	else 
	{		
		if (GUI.Button (new Rect (xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait), ""  ,  style_1)) 
		{ 
			StartCoroutine (Button());
		}		
	}
}


public IEnumerator Start ()
{
	yield return new WaitForSeconds(0.4f); 
	audio.Play();
	
}

public IEnumerator Button ()
{
	// A coroutine started while giro is already true ends at once without playing, so further
	// presses within the 0.6 second window do nothing.
	if (Controller.giro == false)
	{
		Controller.giro = true;
		audio.Play();
		yield return new WaitForSeconds(0.6f);
		Controller.giro = false;
	}
}
}
