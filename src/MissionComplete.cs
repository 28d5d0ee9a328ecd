/*
 * These are timed pop-up messages. MissionComplete slides its landscape box in from x = -500 and
 * removes its parent object after four seconds. Message_Ready waits four seconds, spawns the Go
 * message and removes itself, and Message_Go then enables play while it shows for two seconds.
 * Ready enables play after two seconds, and Yeah_1000_Ok adds 1000 to the score the moment it
 * spawns. Each one runs its sequence from a coroutine Start.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
[Serializable]
public class MissionComplete : MonoBehaviour {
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
	/// <summary>
	/// This holds the landscape x from the Inspector, saved by Start before the slide begins;
	/// Update stops moving the box once x reaches it.
	/// </summary>
	public float startX;
	// GUISkin and style for Text
	public GUISkin guiSkin;
	public GUIStyle style_1;
	// Depth
	public int depth=1;
	// String to display
	public string text;
	public float textCount;
	public virtual IEnumerator Start() {
		startX=xPositionLandScape;
		// Only the landscape position is moved off-canvas; the portrait rect stays where it was
		// set.
		xPositionLandScape=-500;
		yield return new WaitForSeconds(4);
		// Destroying the parent removes all of its children with it. The object needs a parent: if
		// transform.parent is null, this line throws.
		UnityEngine.Object.Destroy(gameObject.transform.parent.gameObject);
	}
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
		// There is no clamp. With startX 460, the box moves 1000 design pixels per second and
		// arrives in about 0.96 s, and the last step can pass 460 by up to one frame's movement.
		if(!(xPositionLandScape>=startX)) {
			xPositionLandScape=(xPositionLandScape+(1000*Time.deltaTime));
		}
	}
}
[Serializable]
public class Message_Go : MonoBehaviour {
	public GameObject message_Go;
	public virtual IEnumerator Start() {
		// Play is unlocked and braking released as soon as the Go message appears, not when it
		// disappears.
		Controller.canPlay=true; Player.braking=false;
		yield return new WaitForSeconds(2);
		UnityEngine.Object.Destroy(gameObject);
	}
}
[Serializable]
public class Message_Ready : MonoBehaviour {
	public GameObject message_Go;
	public virtual IEnumerator Start() {
		// Together with Message_Go's two seconds, the ready-go sequence lasts about six seconds.
		yield return new WaitForSeconds(4);
		UnityEngine.Object.Instantiate(message_Go);
		UnityEngine.Object.Destroy(gameObject);
	}
}
[Serializable]
public class Ready : MonoBehaviour {
	public virtual IEnumerator Start() {
		yield return new WaitForSeconds(2);
		// Play is enabled halfway through this object's four-second life.
		Controller.canPlay=true;
		yield return new WaitForSeconds(2);
		UnityEngine.Object.Destroy(gameObject);
	}
}
[Serializable]
public class Yeah_1000_Ok : MonoBehaviour {
	public virtual IEnumerator Start() {
		// The score rises immediately on spawn, before the 1.6 s display ends.
		Controller.score+=1000;
		yield return new WaitForSeconds(1.6f);
		UnityEngine.Object.Destroy(gameObject);
	}
}
