/*
 * When exactly one touch ends over this GUI texture, plays the click sound and spawns the loading
 * background object.
 */
using UnityEngine;

[System.Serializable]
public class ButtonRestart : MonoBehaviour {
	
	public GameObject backGroundLoading;
	
	public void Update () {
	
		if (Input.touchCount == 1) {
			
			Touch touch = Input.touches[0];
			
			if (touch.phase == TouchPhase.Ended &&
			    guiTexture.HitTest(touch.position)) {
			    	
			    
			    audio.Play();
			    	    
			    
			    Instantiate(backGroundLoading);
			    
			    
			}
		}
		
	}
}
