/*
 * Runs the shared countdown held in the static time and draws it with two decimals as a GUI button
 * scaled from a 1920x1080 layout. Start copies truetime into time and Controller.time, then a
 * coroutine ticks it down. When it runs out, the coroutine raises the time's-up flags, shows the
 * message and, two seconds later, the score table.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Timer : MonoBehaviour {
	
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
	
	public string text;
	public bool timesUp;
	
	[System.NonSerialized]
	public static float time = 150;
	public float truetime = 150;
	
	public GameObject scoreTable;
	public GameObject message_TimesUp;
	

	
	public virtual void  OnGUI (){
		
		GUI.depth = depth;
		GUI.skin = guiSkin;
		
		float changeX = Screen.width / native_width;
		float changeY = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (changeX, changeY, 1));
		
		
		if(Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft 
               || Screen.orientation == ScreenOrientation.LandscapeLeft 
               || Screen.orientation == ScreenOrientation.LandscapeRight){
			
			if (GUI.Button (new Rect(xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape),text,style_1)) 
				SendMessage ("Button",SendMessageOptions.DontRequireReceiver);
		}else{
			if (GUI.Button (new Rect(xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),text,style_1))   	
				SendMessage ("Button",SendMessageOptions.DontRequireReceiver); 
		}
	}
	
	public virtual void  Update (){
		text = time.ToString("F2");
	}
	
	public virtual void  Start (){
		time = truetime;
		Controller.time = time;
		StartCoroutine(Time());
	}
		
	public virtual IEnumerator Time(){
		while (!timesUp) {
			// Each tick removes 0.1 per 0.1 s, but only while play is allowed, nothing has crashed
			// and criminals remain. So 150 lasts about 150 seconds of active play.
			if(time >= 0.1f){
				if(Controller.canPlay && !Controller.crashed && Controller.criminals > 0)
					time -= 0.1f;
				yield return new WaitForSeconds (0.1f);
			}
			else{
				yield return new WaitForSeconds (0.1f);
				
				// If the level is complete, the loop keeps polling every 0.1 s without ending.
				// Otherwise timesUp ends it after this pass.
				if(!Controller.complete){
					timesUp = true;
					Controller.canPlay = false;
					Controller.timesUp = true;
					
					if(!Controller.crashed)
						Instantiate(message_TimesUp);
					
					yield return new WaitForSeconds (2);
					
					if(!Controller.crashed)
						Instantiate(scoreTable);
					
				}
			}
			
			
		}
	}
}
