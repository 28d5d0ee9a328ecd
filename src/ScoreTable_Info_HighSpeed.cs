using UnityEngine;

/// <summary>
/// Counting-up result label for Controller.highSpeed. It uses the same catch-up rule as the
/// distance label.
/// </summary>
public class ScoreTable_Info_HighSpeed : MonoBehaviour 
{
	public float native_width = 1920f; //Native width
	public float native_height = 1080f;  //Native height
	
	// Portrait.
	
	public float xPositionPortrait = 1f;	//X pos for portrait
	public float yPositionPortrait = 1f;	//Y pos for portrait
	public float xSizePortrait = 1f;		//X size for portrait
	public float ySizePortrait = 1f;		//Y size for portrait
	
	// LandScape.
	
	public float xPositionLandScape = 1f;	//X pos for landscape
	public float yPositionLandScape = 1f;	//Y pos for landscape
	public float xSizeLandScape = 1f;	//X size for landscape
	public float ySizeLandScape = 1f;	//Y size for landscape
	
	public GUISkin guiSkin;
	public GUIStyle style_1;	
	public int depth = 1;
	public string text;
	public float textCount = 0;	
	
	
	void OnGUI()
	{
		GUI.depth = depth;
		GUI.skin = guiSkin;
		
		// Positions are authored at 1920x1080. The matrix stretches x and y separately, so the
		// aspect ratio is not kept.
		float rx = Screen.width / native_width;
    	float ry = Screen.height / native_height;
    	GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));
		
		// Any screen exactly 800 wide is treated as landscape, even in portrait.
		if(Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)
		{
			GUI.Box(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), text, style_1);
		}
		else
		{			
			GUI.Box(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), text, style_1);
		}
	}
	
	void Update()
	{	
		// A gap over 1000 snaps the count to the target minus 800. For a target of 1500, the count
		// goes from 0 to 700.
		if(textCount < Controller.highSpeed - 1000f)
		{
			textCount = Controller.highSpeed - 800f;
		}
		
		// Adds 300 per second, and the last step may pass the target. F0 rounds the overshoot away
		// only when it is under 0.5.
		if(textCount < Controller.highSpeed){textCount += 300f * Time.deltaTime;}
			
		text = textCount.ToString("F0");
	}
}
