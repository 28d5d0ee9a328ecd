using UnityEngine;

public class Pause_Button_Play : MonoBehaviour {
	

	
	/// <summary>
	/// Resumes play, turns audio back up and removes the pause menu, which is this object's parent.
	/// </summary>
	public void  Button (){
		

		audio.Play ();
		
		AudioListener.volume = 1;
		Time.timeScale = 1;
		Controller.canPlay = true;
		Controller.paused = false;
		Destroy (transform.parent.gameObject);
	}
	
	/// <summary>
	/// Escape on the pause menu unpauses, then leaves straight to MainMenu.
	/// </summary>
	void Update(){
		
		if (Input.GetKeyUp(KeyCode.Escape)){
			Controller.paused = false;
			Time.timeScale = 1;
			AudioListener.volume = 1;
			Application.LoadLevel ("MainMenu");
		}		
	}
}
