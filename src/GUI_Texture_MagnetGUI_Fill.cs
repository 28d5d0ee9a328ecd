/*
 * Draws the magnet gauge as a GUI button scaled from a 1920x1080 layout and sets the shared
 * Controller.magnet flag on start. Each frame it shrinks the gauge height. When a height is at or
 * below -1, it removes the gauge and its parent, clears the flag and spawns a star effect, which
 * it also spawns at start.
 */
using UnityEngine;

[System.Serializable]
public class GUI_Texture_MagnetGUI_Fill : MonoBehaviour {
	
	public float native_width = 1920;
	public float native_height = 1080;
	
	public float xPositionPortrait = 1;
	public float yPositionPortrait = 1;
	public float xSizePortrait = 1;
	public float ySizePortrait = 1;
	
	public float xPositionLandScape = 1;
	public float yPositionLandScape = 1;
	public float xSizeLandScape = 1;
	public float ySizeLandScape = 1;
	
	public GUISkin guiSkin;
	public GUIStyle style_1;

	public int depth = 1;

	/// <summary>
	/// Guards the end sequence so that it runs only once, even if both heights meet the limit in
	/// the same frame.
	/// </summary>
	public bool magnet = true;
	
	public GameObject magnetGUI_Star;
	
	public virtual void Start () {
		Instantiate(magnetGUI_Star);
		Controller.magnet = true;	
	}
	
	public virtual void Update (){
		
		ySizePortrait -= 6 * Time.deltaTime;
		ySizeLandScape -= 10 * Time.deltaTime;
	
		if(ySizePortrait <= -1)
		if(magnet){
			magnet = false;
			Destroy(transform.parent.gameObject);	
			MagnetEnd();
		}
			
		if(ySizeLandScape <= -1)
		if(magnet){
			magnet = false;
			Destroy(transform.parent.gameObject);	
			MagnetEnd();
		}
	}
	
	public virtual void MagnetEnd (){
		Instantiate(magnetGUI_Star);
		Destroy(gameObject);	
		Controller.magnet = false;
	}
	
	public virtual void OnGUI() {

		GUI.depth = depth;
		GUI.skin = guiSkin;

		// Example: on a 960x540 screen both factors are 0.5, so a rect placed in 1920x1080
		// coordinates is drawn at half size.
		float changeX = Screen.width / native_width;
		float changeY = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (changeX, changeY, 1));

		if(Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft 
               || Screen.orientation == ScreenOrientation.LandscapeLeft 
               || Screen.orientation == ScreenOrientation.LandscapeRight){
			
			if (GUI.Button (new Rect(xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape),"",style_1)) 
				SendMessage ("Button",SendMessageOptions.DontRequireReceiver);
		}else{
			if (GUI.Button (new Rect(xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),"",style_1)) 
				SendMessage ("Button",SendMessageOptions.DontRequireReceiver);
		}
	}
}
