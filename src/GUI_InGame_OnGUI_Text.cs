/*
 * Four on-screen labels for the running game, each drawn as an immediate-mode GUI button on a
 * 1920x1080 design canvas and fed from static Controller fields. Each frame, Update turns a
 * Controller value into the text string. OnGUI, which Unity may call several times per frame,
 * scales the canvas to the real screen and draws that text in the landscape or portrait rectangle.
 * GamePlay_Info_Distance and GamePlay_Info_HighSpeed also advance Controller.distance and
 * Controller.highSpeed themselves, so those totals grow only while such a component is active. A
 * click on any label is forwarded as a "Button" message to the same GameObject.
 */
using System;
using UnityEngine;
[Serializable]
public class GamePlay_Info_Distance : MonoBehaviour {
	// Native Dimensions
	public float native_width=1920;
	/// <summary>
	/// This is the design resolution that every rect below is written in. OnGUI divides the real
	/// screen size by it, so it must be non-zero.
	/// </summary>
	public float native_height=1080;
	/// <summary>
	/// These are the rects for the two layouts, in design pixels. Until they are set in the
	/// Inspector, the defaults of 1 give a 1x1 control at (1,1).
	/// </summary>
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
	/// <summary>
	/// This style is passed straight to GUI.Button, so the label's look comes from it rather than
	/// from guiSkin's button style.
	/// </summary>
	public GUIStyle style_1;
	// Depth
	public int depth=1;
	// String to display
	public string text;
	public virtual void OnGUI() {
		// Across different OnGUI scripts, lower GUI.depth values draw on top of higher ones.
		GUI.depth=depth;
		GUI.skin=guiSkin;
		// This is float division because native_width is a float. A 1280x720 screen gives
		// 1280/1920 = 0.667 and 720/1080 = 0.667, so a rect at x=960 lands at 640 real pixels. The
		// two axes scale separately, so other aspect ratios stretch the layout.
		float horizontalScale=Screen.width/native_width;
		float verticalScale=Screen.height/native_height;
		// The matrix is a pure scale with no translation or rotation, and it applies to every
		// control drawn after it in this OnGUI call.
		GUI.matrix=Matrix4x4.TRS(new Vector3(0,0,0),Quaternion.identity,new Vector3(horizontalScale,verticalScale,1));
		// The landscape rect is used for either landscape orientation and whenever the screen is
		// exactly 800 pixels wide. Every other case, including portrait and face-up or face-down,
		// uses the portrait rect.
		if(Screen.width==800 || Screen.orientation==ScreenOrientation.LandscapeLeft || Screen.orientation==ScreenOrientation.LandscapeLeft || Screen.orientation==ScreenOrientation.LandscapeRight) {
			// GUI.Button returns true on the pass where the click is released. DontRequireReceiver
			// means nothing happens, and no error is logged, if no component on this GameObject
			// has a Button method.
			if(GUI.Button(new Rect(xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape),text,style_1)) {SendMessage("Button",SendMessageOptions.DontRequireReceiver);}
		}
		else {
			if(GUI.Button(new Rect(xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),text,style_1)) {SendMessage("Button",SendMessageOptions.DontRequireReceiver);}
		}
	}
	public virtual void Update() {
		// Distance accrues only while play is allowed and the player has not crashed.
		if (Controller.canPlay == true && Controller.crashed == false) {
			// Speed is integrated over frame time, so a speed of 30 with a 0.02 s frame adds 0.6.
			Controller.distance+=(Controller.speed*Time.deltaTime);
		}
		// F0 rounds to no decimals, so 152.6 shows as "153m".
		text=(Controller.distance.ToString("F0")+"m");
	}
}
[Serializable]
public class GamePlay_Info_HighSpeed : MonoBehaviour {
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
		// Only speed strictly above 40 counts. At exactly 40 nothing is added; at 50 with a 0.02 s
		// frame, 1.0 is added.
		if (Controller.canPlay == true && Controller.crashed == false && !(Controller.speed <= 40)) {
			Controller.highSpeed+=(Controller.speed*Time.deltaTime);
		}
		// The value is rounded with F0 and shown with no unit.
		text=Controller.highSpeed.ToString("F0");
	}
}
[Serializable]
public class GamePlay_Info_Score : MonoBehaviour {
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
	public virtual void Start() {
		// This fills the text before the first OnGUI; Update then refreshes it every frame.
		text=Controller.score.ToString("F0");
	}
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
		text=Controller.score.ToString("F0");
	}
}
[Serializable]
public class GamePlay_Info_Times : MonoBehaviour {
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
	public virtual void Start() {
		text=Controller.score.ToString("F0");
	}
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
		// This overwrites whatever Start set, so from the first frame on the label shows
		// Controller.times.
		text=Controller.times.ToString("F0");
	}
}
