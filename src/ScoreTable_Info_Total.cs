/*
 * Adds the run's four values into a total when it starts, adds that total to the stored overall
 * amount and writes progress values to PlayerPrefs. After that, each frame counts a displayed
 * number up toward the total and draws it in a box scaled from a 1920x1080 layout. When the count
 * reaches the total, it snaps to the exact value once and stops the attached audio.
 */
using UnityEngine;

public class ScoreTable_Info_Total : MonoBehaviour 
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
	
	/// <summary>
	/// Keeps the snap to the total and the audio stop in Update from running more than once.
	/// </summary>
	public bool finishedCounting = false;
	
	void Start()
	{
		
		
		finishedCounting = false;
		
		// The total is rebuilt from the four values each time this object starts, and then added
		// to the running amount.
		Controller.total = Controller.score + Controller.distance + Controller.highSpeed + Controller.overtakes;
		Controller.totalAmount += Controller.total;
		
		// A level of 0 is saved as 1.
		if(Controller.level == 0){Controller.level = 1;}
		
		// The running amount is truncated to an int before it is stored.
		PlayerPrefs.SetInt("TotalAmount", (int)Controller.totalAmount);
		PlayerPrefs.SetInt("Player01", Controller.Player01);
		PlayerPrefs.SetInt("Player02", Controller.Player02);
		PlayerPrefs.SetInt("Player03", Controller.Player03);
		PlayerPrefs.SetInt("Player04", Controller.Player04);
		PlayerPrefs.SetInt("Player05", Controller.Player05);
		PlayerPrefs.SetInt("Player06", Controller.Player06);
		PlayerPrefs.SetInt("Player07", Controller.Player07);
		PlayerPrefs.SetInt("Player08", Controller.Player08);
		PlayerPrefs.SetInt("level", Controller.level);
		PlayerPrefs.SetInt("level01", Controller.level01);
		PlayerPrefs.SetInt("level02", Controller.level02);
		PlayerPrefs.SetInt("level03", Controller.level03);
		PlayerPrefs.SetInt("level04", Controller.level04);
		PlayerPrefs.SetInt("level05", Controller.level05);
		PlayerPrefs.SetInt("level06", Controller.level06);
		PlayerPrefs.SetInt("level07", Controller.level07);
		PlayerPrefs.SetInt("level08", Controller.level08);
		PlayerPrefs.SetInt("level09", Controller.level09);
		PlayerPrefs.SetInt("level10", Controller.level10);
		PlayerPrefs.SetInt("gameMode02", Controller.gameMode02);
		PlayerPrefs.SetInt("gameMode03", Controller.gameMode03);
		PlayerPrefs.SetInt("gameMode04", Controller.gameMode04);
		PlayerPrefs.SetInt("Rate", Controller.rate);

	}
	
	void OnGUI()
	{
		GUI.depth = depth;
		GUI.skin = guiSkin;
		
		// Scale factors from the 1920x1080 layout to the screen; on a 1280x720 screen both come to
		// about 0.667.
		float rx = Screen.width / native_width;
    	float ry = Screen.height / native_height;
    	GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));
		
		// An 800-pixel-wide screen always uses the landscape rectangle, whatever the orientation.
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
		// If the shown count lags by more than 1000, it jumps to 800 below the total. For a total
		// of 5000 it goes from 0 to 4200, then climbs at 300 per second and reaches 5000 in about
		// 2.7 s.
		if(textCount < Controller.total - 1000f)
		{
			textCount = Controller.total - 800f;
		}
		
		if(textCount < Controller.total){textCount += 300f * Time.deltaTime;}
		
		else
		{
			// The last step usually overshoots, so the count is set to the exact total.
			if(!finishedCounting)
			{
				finishedCounting = true;
				textCount = Controller.total;
				audio.Stop();
			}
		}
		
		// F0 shows the count as a whole number with no decimals.
		text = textCount.ToString("F0");
	}
}
