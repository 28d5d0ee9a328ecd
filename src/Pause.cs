/*
 * Opens the pause menu on Escape, muting audio and clearing canPlay. It then holds Time.timeScale
 * at 0 while Controller.paused is set, and at 1 otherwise.
 */
using UnityEngine;

public class Pause : MonoBehaviour
{
	
	public GameObject pause;
	
	
	void Update ()
	{


		if (Input.GetKeyUp(KeyCode.Escape)){
			if (Controller.canPlay && Controller.paused == false){
				Instantiate(pause);
				AudioListener.volume = 0;
				Controller.canPlay = false;
				Controller.paused = true;
				
				Time.timeScale = 0;

			}
		}
		
		// Runs every frame, so clearing Controller.paused elsewhere is enough to resume time.
		if (Controller.paused){
			Time.timeScale = 0;
		} else {
			Time.timeScale = 1;
		}

	}
	
}
