/*
 * Draws a text box showing the price of one level, scaled from a 1920x1080 layout and placed by
 * screen orientation. The text is rebuilt on every OnGUI call, so it follows price changes in
 * Controller.
 */
using UnityEngine;

public class Location_Info_Price : MonoBehaviour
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
	/// Overwritten on every OnGUI call, so a value set in the Inspector is never shown.
	/// </summary>
	public string text;

	/// <summary>
	/// The level whose price is shown; levels 1 to 8 have a price branch.
	/// </summary>
	public int level = 1;

	void OnGUI ()
	{
		
		
		// Default text, which remains Controller.totalAmount when level is outside 1 to 8. F0
		// prints no decimal places.
		text = Controller.totalAmount.ToString ("F0");
		
		GUI.depth = depth;
		GUI.skin = guiSkin;
		float h = Screen.width / native_width;
		float v = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (h, v, 1)); 

		if (level == 1)
						text = Controller.level01Price.ToString ("F0");
		if (level == 2)
				text = Controller.level02Price.ToString ("F0");
		if (level == 3)
				text = Controller.level03Price.ToString ("F0");
		if (level == 4)
				text = Controller.level04Price.ToString ("F0");
		if (level == 5)
				text = Controller.level05Price.ToString ("F0");
		if (level == 6)
				text = Controller.level06Price.ToString ("F0");
		if (level == 7)
				text = Controller.level07Price.ToString ("F0");
		if (level == 8)
				text = Controller.level08Price.ToString ("F0");
				
		// Landscape orientations, and any screen exactly 800 wide, use the landscape rect.
		if (Screen.width == 800 || Screen.orientation == ScreenOrientation.Landscape ||  Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight) {		
			GUI.Box (new Rect (xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), text, style_1);			
		} else {			
			GUI.Box (new Rect (xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait),  text,style_1);
		}
	}
	
}
