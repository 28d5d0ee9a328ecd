/*
 * Draws a text-less GUI button, scaled to the screen and placed by orientation. On click it sends
 * a Button message to the components on the same GameObject, and those components do the actual
 * work.
 */
using UnityEngine;

public class Location_Button_Next_GUI : MonoBehaviour
{
	
	// Valores nativos de la resolucion
	public float native_width = 1920;
	public float native_height = 1080;
	
	//Posiciones y tamaño en Portrait
	public float xPositionPortrait = 1;
	public float yPositionPortrait = 1;
	public float xSizePortrait = 1;
	public float ySizePortrait = 1;
	
	//Posiciones y tamaño en Landscape
	public float xPositionLandScape = 1;
	public float yPositionLandScape = 1;
	public float xSizeLandScape = 1;
	public float ySizeLandScape = 1;
	
	// Estilos
	public GUISkin guiSkin;
	public GUIStyle style_1;
	
	public int depth = 1;
	
	/// <summary>
	/// Set to false to hide the button and stop its clicks.
	/// </summary>
	public bool buttonActive = true;
	
	void OnGUI ()
	{
		
		
		
		GUI.depth = depth;
		GUI.skin = guiSkin;
		// Scales the 1920x1080 layout to the screen; for example, 1280x720 gives about 0.667 on
		// both axes.
		float h = Screen.width / native_width;
		float v = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (h, v, 1)); 
		if (buttonActive) {
				
			if (Screen.width == 800 || Screen.orientation == ScreenOrientation.Landscape || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight) {
				if (GUI.Button (new Rect (xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), "", style_1)) {
					// DontRequireReceiver lets the click pass silently when no component defines
					// Button.
					SendMessage ("Button", SendMessageOptions.DontRequireReceiver);
				}
			} else {
				if (GUI.Button (new Rect (xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), "", style_1)) {
					SendMessage ("Button", SendMessageOptions.DontRequireReceiver);
				}
			}
		}
	}
	
}
