/*
 * This is the loading-screen behaviour. Loading_Home runs once as a coroutine: it spawns an ad
 * object, waits, restores audio and switches to the main menu scene. Loading_Info_Criminals and
 * Loading_Info_Time show Controller.criminals and Controller.time as clickable labels on the same
 * scaled 1920x1080 canvas as the other GUI labels. Both are rounded with F0, and the time gets an
 * "s" suffix.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
[Serializable]
public class Loading_Home : MonoBehaviour {
	public GameObject showAds;
	/// <summary>
	/// Unity runs an IEnumerator Start as a coroutine, so these steps spread over about four
	/// seconds. WaitForSeconds uses scaled time, so with Time.timeScale at 0 it never resumes.
	/// </summary>
	public virtual IEnumerator Start() {
		// This clones the showAds prefab. The clone is not stored or parented to this object.
		UnityEngine.Object.Instantiate(showAds);
		yield return new WaitForSeconds(4);
		// A value of 1 is full master volume. It is set before the scene change so the menu starts
		// audible.
		AudioListener.volume=1;
		// The scene is loaded by name, so it must be in the build. Loading it unloads the current
		// scene's objects, including this one.
		Application.LoadLevel("MainMenu");
	}
}
[Serializable]
public class Loading_Info_Criminals : MonoBehaviour {
	// Native Dimensions
	public float native_width=1920;
	public float native_height=1080;
	public float xPositionPortrait=1;
	public float yPositionPortrait=1;
	public float xSizePortrait=1;
	public float ySizePortrait=1;
	public float xPositionLandScape=1;
	public float yPositionLandScape=1;
	public float xSizeLandScape=1;
	public float ySizeLandScape=1;
	// GUISkin and style for Text
	public GUISkin guiSkin;
	public GUIStyle style_1;
	// Depth
	public int depth=1;
	// String to display
	public string text;
	public virtual void OnGUI() {
		GUI.depth=depth;
		GUI.skin=guiSkin;
		float horizontalScale=Screen.width/native_width;
		float verticalScale=Screen.height/native_height;
		GUI.matrix=Matrix4x4.TRS(new Vector3(0,0,0),Quaternion.identity,new Vector3(horizontalScale,verticalScale,1));
		if(Screen.width==800 || Screen.orientation==ScreenOrientation.LandscapeLeft || Screen.orientation==ScreenOrientation.LandscapeLeft || Screen.orientation==ScreenOrientation.LandscapeRight) {
			if(GUI.Button(new Rect(xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape),text,style_1)) {SendMessage("Button",SendMessageOptions.DontRequireReceiver);}
		}
		else {
			if(GUI.Button(new Rect(xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),text,style_1)) {SendMessage("Button",SendMessageOptions.DontRequireReceiver);}
		}
	}
	public virtual void Update() {
		// F0 rounds the count to a whole number.
		text=Controller.criminals.ToString("F0");
	}
}
[Serializable]
public class Loading_Info_Time : MonoBehaviour {
	// Native Dimensions
	public float native_width=1920;
	public float native_height=1080;
	public float xPositionPortrait=1;
	public float yPositionPortrait=1;
	public float xSizePortrait=1;
	public float ySizePortrait=1;
	public float xPositionLandScape=1;
	public float yPositionLandScape=1;
	public float xSizeLandScape=1;
	public float ySizeLandScape=1;
	// GUISkin and style for Text
	public GUISkin guiSkin;
	public GUIStyle style_1;
	// Depth
	public int depth=1;
	// String to display
	public string text;
	public virtual void OnGUI() {
		GUI.depth=depth;
		GUI.skin=guiSkin;
		float horizontalScale=Screen.width/native_width;
		float verticalScale=Screen.height/native_height;
		GUI.matrix=Matrix4x4.TRS(new Vector3(0,0,0),Quaternion.identity,new Vector3(horizontalScale,verticalScale,1));
		if(Screen.width==800 || Screen.orientation==ScreenOrientation.LandscapeLeft || Screen.orientation==ScreenOrientation.LandscapeLeft || Screen.orientation==ScreenOrientation.LandscapeRight) {
			if(GUI.Button(new Rect(xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape),text,style_1)) {SendMessage("Button",SendMessageOptions.DontRequireReceiver);}
		}
		else {
			if(GUI.Button(new Rect(xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),text,style_1)) {SendMessage("Button",SendMessageOptions.DontRequireReceiver);}
		}
	}
	public virtual void Update() {
		// For example, 12.4 shows as "12s".
		text=(Controller.time.ToString("F0")+"s");
	}
}
