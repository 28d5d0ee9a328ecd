/*
 * Picks an engine clip for the AudioSource from Controller.Player and plays it shortly after
 * start, then draws a hold button that replays the same source through the Button coroutine. The
 * coroutine uses the shared Controller.giro flag as a 0.6 second lock, the same lock the
 * Button_Giro control uses.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class Button_Shoot : MonoBehaviour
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
public AudioClip customMoto;
public AudioClip crossMoto;




public IEnumerator Start ()
{	

	// Players 1 and 2 get crossMoto, 3 to 5 get customMoto and 6 to 8 get superMoto; any other
	// value leaves the clip already set on the source.
	if (Controller.Player == 1) GetComponent<AudioSource>().audio.clip = crossMoto;
	if (Controller.Player == 2) GetComponent<AudioSource>().audio.clip = crossMoto;
	
	if (Controller.Player == 3) GetComponent<AudioSource>().audio.clip = customMoto;
	if (Controller.Player == 4) GetComponent<AudioSource>().audio.clip = customMoto;
	if (Controller.Player == 5) GetComponent<AudioSource>().audio.clip = customMoto;
	
	if (Controller.Player == 6) GetComponent<AudioSource>().audio.clip = superMoto;
	if (Controller.Player == 7) GetComponent<AudioSource>().audio.clip = superMoto;
	if (Controller.Player == 8) GetComponent<AudioSource>().audio.clip = superMoto;

	
	// The clip is assigned before this wait, so the delayed Play uses the chosen clip.
	yield return new WaitForSeconds(0.4f); 
	audio.Play();
	
}

public void OnGUI () 
{
	
	GUI.depth = depth;
	GUI.skin = guiSkin;
	
	float ratio_h = Screen.width / native_width;
	float ratio_v = Screen.height / native_height;
	GUI.matrix = Matrix4x4.TRS( new Vector3(0,0,0), Quaternion.identity, new Vector3 (ratio_h,ratio_v,1));
	
	
	if ( Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight) 
	{		
		// RepeatButton starts a new coroutine on each GUI event while held. Only one that finds
		// giro false plays; the rest exit at once, so holding replays the sound about every 0.6
		// seconds.
		if (GUI.RepeatButton (new Rect (xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape), ""  ,  style_1)) 
		{ 
			StartCoroutine (Button());
		}
	}			
	else 
	{		
		if (GUI.RepeatButton (new Rect (xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait), ""  ,  style_1)) 
		{ 
			StartCoroutine (Button());
		}		
	}
}


public IEnumerator Button ()
{
	if (Controller.giro == false)
	{
		Controller.giro = true;
		audio.Play();
		yield return new WaitForSeconds(0.6f);
		Controller.giro = false;
	}
}
}
