/*
 * Polls touches; when exactly one finger is lifted over this GUI texture, it plays the click sound
 * and spawns the ad and loading-screen objects.
 */
using UnityEngine;

[System.Serializable]
public class ButtonHome : MonoBehaviour {
	
	public GameObject ShowAds;
	
	public GameObject backGroundLoadingHome;
		
	public void Update () {
		
		if (Input.touchCount == 1) {
			
			Touch touch = Input.touches[0];
			
			if (touch.phase == TouchPhase.Ended &&
			    guiTexture.HitTest(touch.position)) {
				
				audio.Play();
				    	
			 	Instantiate(this.ShowAds);   
			    Instantiate(backGroundLoadingHome);
			    
			    
			    
			}
		}
	}
}
