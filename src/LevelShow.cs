/*
 * These are info panels for the level screen, drawn with the same scaled 1920x1080 canvas and
 * landscape/portrait rect choice as the in-game labels. LevelShow_Info_Background draws a GUI.Box
 * with empty content, so only style_1's background shows. The Criminals, Level and Time panels
 * draw boxes whose text Update refreshes each frame from Controller.criminals, Controller.level
 * and Controller.time. Level_Info instead draws a clickable button showing the level number and
 * forwards clicks as a "Button" message to its own GameObject. LevelShow's Start and Update have
 * empty bodies.
 */
using System;
using UnityEngine;
[Serializable]
public class LevelShow : MonoBehaviour {
	public virtual void Start() {
	}
	public virtual void Update() {
	}
}
[Serializable]
public class LevelShow_Info_Background : MonoBehaviour {
	// Native Dimensions
	public float native_width=1920;
	/// <summary>
	/// This is the design resolution that the rects below are written in; OnGUI scales from it to
	/// the current screen.
	/// </summary>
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
	public float textCount;
	public virtual void OnGUI() {
		// A lower depth draws this panel above GUI from scripts with a higher depth.
		GUI.depth=depth;
		GUI.skin=guiSkin;
		// The scale is per axis. For example, 2560x1440 gives 1.333 on both axes, so a 300-wide
		// rect draws 400 real pixels wide.
		float horizontalScale=Screen.width/native_width;
		float verticalScale=Screen.height/native_height;
		GUI.matrix=Matrix4x4.TRS(new Vector3(0,0,0),Quaternion.identity,new Vector3(horizontalScale,verticalScale,1));
		// A screen width of 800 forces the landscape rect even in portrait, and LandscapeLeft and
		// LandscapeRight select it too.
		if(Screen.width==800 || Screen.orientation==ScreenOrientation.LandscapeLeft || Screen.orientation==ScreenOrientation.LandscapeLeft || Screen.orientation==ScreenOrientation.LandscapeRight) {
			// With empty content, the box shows only style_1's background image or colour.
			GUI.Box(new Rect(xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape),"",style_1);
		}
		else {
			GUI.Box(new Rect(xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),"",style_1);
		}
	}
}
[Serializable]
public class LevelShow_Info_Criminals : MonoBehaviour {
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
	public float textCount;
	public virtual void OnGUI() {
		GUI.depth=depth;
		GUI.skin=guiSkin;
		float horizontalScale=Screen.width/native_width;
		float verticalScale=Screen.height/native_height;
		GUI.matrix=Matrix4x4.TRS(new Vector3(0,0,0),Quaternion.identity,new Vector3(horizontalScale,verticalScale,1));
		if(Screen.width==800 || Screen.orientation==ScreenOrientation.LandscapeLeft || Screen.orientation==ScreenOrientation.LandscapeLeft || Screen.orientation==ScreenOrientation.LandscapeRight) {
			// GUI.Box only draws and returns nothing, so unlike the button labels this panel never
			// reports a click.
			GUI.Box(new Rect(xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape),text,style_1);
		}
		else {
			GUI.Box(new Rect(xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),text,style_1);
		}
	}
	public virtual void Update() {
		// Plain ToString with no format shows the value in its default formatting.
		text=Controller.criminals.ToString();
	}
}
[Serializable]
public class LevelShow_Info_Level : MonoBehaviour {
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
	public float textCount;
	public virtual void OnGUI() {
		GUI.depth=depth;
		GUI.skin=guiSkin;
		float horizontalScale=Screen.width/native_width;
		float verticalScale=Screen.height/native_height;
		GUI.matrix=Matrix4x4.TRS(new Vector3(0,0,0),Quaternion.identity,new Vector3(horizontalScale,verticalScale,1));
		if(Screen.width==800 || Screen.orientation==ScreenOrientation.LandscapeLeft || Screen.orientation==ScreenOrientation.LandscapeLeft || Screen.orientation==ScreenOrientation.LandscapeRight) {
			GUI.Box(new Rect(xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape),text,style_1);
		}
		else {
			GUI.Box(new Rect(xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),text,style_1);
		}
	}
	public virtual void Update() {
		// The level is shown in its default format. Level_Info formats the same field with F0.
		text=Controller.level.ToString();
	}
}
[Serializable]
public class LevelShow_Info_Time : MonoBehaviour {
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
	public float textCount;
	public virtual void OnGUI() {
		GUI.depth=depth;
		GUI.skin=guiSkin;
		float horizontalScale=Screen.width/native_width;
		float verticalScale=Screen.height/native_height;
		GUI.matrix=Matrix4x4.TRS(new Vector3(0,0,0),Quaternion.identity,new Vector3(horizontalScale,verticalScale,1));
		if(Screen.width==800 || Screen.orientation==ScreenOrientation.LandscapeLeft || Screen.orientation==ScreenOrientation.LandscapeLeft || Screen.orientation==ScreenOrientation.LandscapeRight) {
			GUI.Box(new Rect(xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape),text,style_1);
		}
		else {
			GUI.Box(new Rect(xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),text,style_1);
		}
	}
	public virtual void Update() {
		// Time is shown in its default format with no unit. The loading screen's time label rounds
		// it with F0 and adds "s".
		text=Controller.time.ToString();
	}
}
[Serializable]
public class Level_Info : MonoBehaviour {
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
	public bool timesUp;
	public GameObject scoreTable;
	public virtual void OnGUI() {
		GUI.depth=depth;
		GUI.skin=guiSkin;
		float horizontalScale=Screen.width/native_width;
		float verticalScale=Screen.height/native_height;
		GUI.matrix=Matrix4x4.TRS(new Vector3(0,0,0),Quaternion.identity,new Vector3(horizontalScale,verticalScale,1));
		if(Screen.width==800 || Screen.orientation==ScreenOrientation.LandscapeLeft || Screen.orientation==ScreenOrientation.LandscapeLeft || Screen.orientation==ScreenOrientation.LandscapeRight) {
			// Clicking sends "Button" to components on this GameObject; if there is no receiver,
			// nothing happens.
			if(GUI.Button(new Rect(xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape),text,style_1)) {SendMessage("Button",SendMessageOptions.DontRequireReceiver);}
		}
		else {
			if(GUI.Button(new Rect(xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),text,style_1)) {SendMessage("Button",SendMessageOptions.DontRequireReceiver);}
		}
	}
	public virtual void Update() {
		// F0 shows the level as a whole number.
		text=Controller.level.ToString("F0");
	}
}
