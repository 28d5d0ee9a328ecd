using UnityEngine;

/// <summary>
/// Draws one counting-up result label. The count starts at zero and climbs toward
/// Controller.distance.
/// </summary>
public class ScoreTable_Info_Distance : MonoBehaviour 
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
		
		// Layout values are in 1920x1080 units and get scaled to the real screen. For example, at
		// 960x540 both rx and ry are 0.5.
		float rx = Screen.width / native_width;
    	float ry = Screen.height / native_height;
    	GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));
		
		// A width of exactly 800 always uses the landscape rect, whatever the reported
		// orientation.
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
		// If the count lags by more than 1000, it jumps to 800 below the target. A distance of
		// 5000 therefore starts counting from 4200.
		if(textCount < Controller.distance - 1000f)
		{
			textCount = Controller.distance - 800f;
		}
		
		// Climbs 300 units per second, so the last 800 take about 2.7 seconds. It can overshoot by
		// one frame's step, and nothing clamps it back.
		if(textCount < Controller.distance){textCount += 300f * Time.deltaTime;}
			
		text = textCount.ToString("F0");
	}
}
