using UnityEngine;

/// <summary>
/// Counting-up result label for Controller.score. The count starts at zero each time this component
/// is created.
/// </summary>
public class ScoreTable_Info_Score : MonoBehaviour 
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
		
		// The layout is authored at 1920x1080. The separate x and y factors can stretch boxes on
		// other aspect ratios.
		float rx = Screen.width / native_width;
    	float ry = Screen.height / native_height;
    	GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));
		
		// Exactly 800 wide always means landscape, overriding the reported orientation.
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
		// A large gap skips ahead so long scores don't take minutes to count. For a score of
		// 10000, counting starts at 9200.
		if(textCount < Controller.score - 1000f)
		{
			textCount = Controller.score - 800f;
		}
		
		// Grows by 300 per second until it reaches or passes the score.
		if(textCount < Controller.score){textCount += 300f * Time.deltaTime;}
			
		text = textCount.ToString("F0");
	}
}
