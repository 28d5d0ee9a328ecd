/*
 * Shows a purchase button for the currently selected level, Controller.level, while that level is
 * locked. On a touch that ends over this object's GUITexture, it buys the level or spawns the
 * rewarded-video object. Drawing sends a Button message to this GameObject, and Update keeps the
 * button flag in step with ownership. A successful purchase sets the ownership flag, which hides
 * the button.
 */
using UnityEngine;

public class Location_BuyNow : MonoBehaviour {

	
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
	/// True while the selected level is locked and the button is shown.
	/// </summary>
	public bool button = true;

	
	public GameObject rewardedVideo;

	void OnGUI() {
		
		GUI.depth = depth;
		GUI.skin = guiSkin ;
		float h = Screen.width / native_width;
		float v = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(h, v, 1)); 
		if (button){
			
			if (Screen.width == 800 || Screen.orientation == ScreenOrientation.Landscape ||  Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight ){
				if( GUI.Button(new Rect(xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape),"",style_1)){
					
					SendMessage ("Button", SendMessageOptions.DontRequireReceiver);
				}
			}
			else {
				if (GUI.Button(new Rect(xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),"",style_1)){
					
					SendMessage("Button", SendMessageOptions.DontRequireReceiver);
				}
			}
		}
	}
	
	/// <summary>
	/// Only levels 1 to 4 are tracked; for any other Controller.level the flag keeps its last
	/// value.
	/// </summary>
	void Update ()
	{

		if (Controller.level == 1){
			if (Controller.level01 == 1) button = false;
			if (Controller.level01 == 0) button = true;
		}
		
		if (Controller.level == 2){
			if (Controller.level02 == 1) button = false;
			if (Controller.level02 == 0) button = true;
		}
		
		if (Controller.level == 3){
			if (Controller.level03 == 1) button = false;
			if (Controller.level03 == 0) button = true;
		}
		
		if (Controller.level == 4){
			if (Controller.level04 == 1) button = false;
			if (Controller.level04 == 0) button = true;
		}

	}
	
	public void Button (){

		// Acts only when exactly one touch exists and that touch ends over this GUITexture in the
		// frame of the click, so mouse input alone buys nothing.
		if (Input.touchCount == 1) 
		{
			Touch touch = Input.touches[0];
			if (touch.phase == TouchPhase.Ended)
			{
				if (guiTexture.HitTest(touch.position))
				{
				// Same strict rule as Location_Button_BuyNow1: a total equal to the price spawns
				// rewardedVideo, and level 1 has no branch.
				if (Controller.level == 2){
					if (Controller.totalAmount <= Controller.level02Price){
						Instantiate(rewardedVideo);	
					} else {	
						Controller.totalAmount-= Controller.level02Price;
						Controller.level02 = 1;	
					}

				}
				
				
				if (Controller.level == 3){
					if (Controller.totalAmount <= Controller.level03Price){
						Instantiate(rewardedVideo);	
					} else {	
						Controller.totalAmount-= Controller.level03Price;
						Controller.level03 = 1;	
					}
				}
				
				
				if (Controller.level == 4){
					if (Controller.totalAmount <= Controller.level04Price){
						Instantiate(rewardedVideo);	
					} else {	
						Controller.totalAmount-= Controller.level04Price;
						Controller.level04 = 1;	
					}
				}
			}
		}
		}
	}
	
}
