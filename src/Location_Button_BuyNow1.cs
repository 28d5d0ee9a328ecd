/*
 * Draws a purchase button for one level while that level is still locked. When pressed, it buys
 * the level from Controller.totalAmount, or spawns a question object when funds fall short. Update
 * copies the level's ownership flag into buttonActive each frame, and OnGUI draws the button only
 * while that flag is false. Button makes the purchase, which sets the ownership flag and so hides
 * the button on the next frame.
 */
using UnityEngine;

public class Location_Button_BuyNow1 : MonoBehaviour {

	// Valores nativos de la resolucion
	public float native_width = 1920;
	/// <summary>
	/// GUI rects are authored at this resolution and scaled to the real screen in OnGUI.
	/// </summary>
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
	/// True when the level is owned; the button is hidden then.
	/// </summary>
	public bool buttonActive = true;

	/// <summary>
	/// The level this button sells; Update covers 1 to 8 and Button covers 2 to 8.
	/// </summary>
	public int level = 1;

	public AudioClip buy;

	public AudioClip cant;

	public GameObject question;
	
	void OnGUI() {
		
		
		GUI.depth = depth;
		GUI.skin = guiSkin ;
		// Screen.width is an int divided by a float, so the ratio keeps its fraction: a 960x540
		// screen gives h = v = 0.5, which halves every rect.
		float h = Screen.width / native_width;
		float v = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(h, v, 1)); 
		if (buttonActive == false){
			
			// A screen exactly 800 wide uses the landscape rect whatever its orientation.
			if (Screen.width == 800 || Screen.orientation == ScreenOrientation.Landscape ||  Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight ){
				if( GUI.Button(new Rect(xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape),"",style_1)){
					
					Button();
				}
			}
			else {
				if (GUI.Button(new Rect(xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),"",style_1)){
					Button ();
				}
			}
		}
	}
	
	/// <summary>
	/// Flag values other than 0 or 1 leave buttonActive untouched, and for a level outside 1 to 8
	/// it keeps its last value.
	/// </summary>
	void Update(){

		if (level == 1){
			if (Controller.level01 == 1) buttonActive = true;
			if (Controller.level01 == 0) buttonActive = false;
		}

		if (level == 2){
			if (Controller.level02 == 1) buttonActive = true;
			if (Controller.level02 == 0) buttonActive = false;
		}

		if (level == 3){
			if (Controller.level03 == 1) buttonActive = true;
			if (Controller.level03 == 0) buttonActive = false;
		}

		if (level == 4){
			if (Controller.level04 == 1) buttonActive = true;
			if (Controller.level04 == 0) buttonActive = false;
		}

		if (level == 5){
			if (Controller.level05 == 1) buttonActive = true;
			if (Controller.level05 == 0) buttonActive = false;
		}
		
		if (level == 6){
			if (Controller.level06 == 1) buttonActive = true;
			if (Controller.level06 == 0) buttonActive = false;
		}
		
		if (level == 7){
			if (Controller.level07 == 1) buttonActive = true;
			if (Controller.level07 == 0) buttonActive = false;
		}
		
		if (level == 8){
			if (Controller.level08 == 1) buttonActive = true;
			if (Controller.level08 == 0) buttonActive = false;
		}
	}
	
	/// <summary>
	/// Buying needs strictly more than the price. With a price of 500, a total of 500 spawns
	/// question, while 501 pays and leaves 1. Level 1 has no branch, so pressing its button does
	/// nothing.
	/// </summary>
	public void  Button (){


		if (level == 2){
			if (Controller.totalAmount <= Controller.level02Price){
				Instantiate(question);
			} else {	
			Controller.totalAmount-= Controller.level02Price;
			Controller.level02 = 1;	
				audio.PlayOneShot(buy);
			}
		}
	
		
		if (level == 3){
			if (Controller.totalAmount <= Controller.level03Price){
				Instantiate(question);
			} else {	
				Controller.totalAmount-= Controller.level03Price;
				Controller.level03 = 1;	
				audio.PlayOneShot(buy);
			}
		}
		
		
		if (level == 4){
			if (Controller.totalAmount <= Controller.level04Price){
				Instantiate(question);
			} else {	
				Controller.totalAmount-= Controller.level04Price;
				Controller.level04 = 1;	
				audio.PlayOneShot(buy);
			}
		}
		
		
		if (level == 5){
			if (Controller.totalAmount <= Controller.level05Price){
				Instantiate(question);
			} else {	
				Controller.totalAmount-= Controller.level05Price;
				Controller.level05 = 1;	
				audio.PlayOneShot(buy);
			}
		}
		
		
		if (level == 6){
			if (Controller.totalAmount <= Controller.level06Price){
				Instantiate(question);
			} else {	
				Controller.totalAmount-= Controller.level06Price;
				Controller.level06 = 1;	
				audio.PlayOneShot(buy);
			}
		}		
		
		    
		if (level == 7){
			if (Controller.totalAmount <= Controller.level07Price){
				Instantiate(question);
			} else {	
				Controller.totalAmount-= Controller.level07Price;
				Controller.level07 = 1;	
				audio.PlayOneShot(buy);
			}
		}
		
		
		if (level == 8){
			if (Controller.totalAmount <= Controller.level08Price){
				Instantiate(question);
			} else {	
				Controller.totalAmount-= Controller.level08Price;
				Controller.level08 = 1;	
				audio.PlayOneShot(buy);
			}
		}
	}
}
