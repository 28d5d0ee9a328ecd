/*
 * Draws a text box through IMGUI, scaled and placed by orientation like the fire button. Start
 * remembers the configured landscape x, moves the box off to -500, and after 3 seconds destroys
 * the parent object. Meanwhile Update slides it right until it reaches that x. Only the landscape
 * position slides; the portrait box stays fixed.
 */
using UnityEngine;
using System.Collections;



[System.Serializable]
public class TimesUp:MonoBehaviour{
	public float native_width = 1920;
	public float native_height = 1080 ;
	public float xPositionPortrait=1;
	public float yPositionPortrait=1;
	public float xSizePortrait=1;
	public float ySizePortrait=1;
	public float xPositionLandScape=1;
	public float yPositionLandScape=1;
	public float xSizeLandScape=1;
	public float ySizeLandScape=1;
	public float startX;
	public GUISkin guiSkin;
	public GUIStyle style_1; 
	public int depth=1;
	public string text;
	public float textCount;
	
	void  OnGUI (){
		GUI.depth = depth;
		GUI.skin = guiSkin;
		float resize_width = Screen.width / native_width;
		float resize_height = Screen.height / native_height;
		GUI.matrix =  Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3(resize_width, resize_height, 1));
		if(Screen.width==800||Screen.orientation==ScreenOrientation.LandscapeLeft||Screen.orientation==ScreenOrientation.Landscape||Screen.orientation==ScreenOrientation.LandscapeRight)
		GUI.Box(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), text,style_1);	
		else
		GUI.Box(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), text,style_1);	
	}
	IEnumerator Start()
	{
		// Must be captured before the next line overwrites the field.
		startX=xPositionLandScape;
		xPositionLandScape =-500;
		yield return new WaitForSeconds(3);
		// Removes the parent and everything under it, so this component needs a parent transform.
		Destroy(transform.parent.gameObject);
	
	
	}
	
	void Update()
	{

		// Example: from -500 to a startX of 400 at 1000 units/s takes about 0.9 s; the last step
		// is not clamped, so it can pass startX slightly.
		if(xPositionLandScape < startX)
		xPositionLandScape+=1000* Time.deltaTime;
	
	}
}
