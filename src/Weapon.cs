/*
 * Draws a fire button with no label through IMGUI, scaled from a 1920x1080 design space and placed
 * with either the landscape or the portrait rect. While the button is held, OnGUI starts Button
 * each frame. Button fires only when the static canShoot gate is open: it plays the sound, spawns
 * the projectile at this transform, sends "Shoot" to player_Object, then reopens the gate after
 * 0.1 s. Update closes the loop: whenever mouse button 0 is up, it stops the sound, reopens the
 * gate and sends "StopShoot".
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Weapon:MonoBehaviour{
	public float native_width = 1920;
	public float native_height = 1080 ;
	public float xPositionPortrait=1;
	public float yPositionPortrait=1;
	public float xSizePortrait=1;
	public float ySizePortrait=1;
	public float xPositionLandScape=1;
	public float yPositionLandScape=1;
	public float xSizeLandScape=1;
	public float ySizeLandScape=1;
	public GUISkin guiSkin;
	public GUIStyle style_1; 
	public int depth=1;
	/// <summary>
	/// Static, so every Weapon instance shares one gate.
	/// </summary>
	public static bool canShoot=true;
	public GameObject player;
	public GameObject player_Object;
	public GameObject projectile;
	IEnumerator  Start (){
		player =GameObject.Find("Player");
		yield return new WaitForSeconds (0.1f);
		// Assigned only after the 0.1 s wait above.
		player_Object =GameObject.Find("Player_Object");
		yield return new WaitForSeconds (0.4f);
	}
	
	void  OnGUI (){
		GUI.depth = depth;
		GUI.skin = guiSkin;
		// Example: on a 960x540 screen both factors are 0.5, so a design x of 1920 draws at pixel
		// 960.
		float resize_width = Screen.width / native_width;
		float resize_height = Screen.height / native_height;
		GUI.matrix =  Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3(resize_width, resize_height, 1));
		// A width of 800 counts as landscape whatever the orientation.
		if(Screen.width==800||Screen.orientation==ScreenOrientation.LandscapeLeft||Screen.orientation==ScreenOrientation.Landscape||Screen.orientation==ScreenOrientation.LandscapeRight)
			{
				// RepeatButton returns true on every frame it is held, so many coroutines start
				// and canShoot decides which of them fire.
				if(GUI.RepeatButton (new Rect (xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), "" , style_1))
				{
					StartCoroutine(Button());
	
				}	
			}
			
			
			else
			{if(GUI.RepeatButton (new Rect (xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), "" , style_1))
				{
					StartCoroutine(Button());
	
				}	
			}
	}

	
	
	IEnumerator Button()
	{
		if(true==canShoot)
			{
				if(!GetComponent<AudioSource>().isPlaying)
				GetComponent<AudioSource>().Play();
				// Closed before the yield, so coroutines started on the next frames skip the shot.
				canShoot=false;
				GameObject clone = (GameObject)Instantiate(projectile);
				clone.transform.position = transform.position;
				clone.transform.rotation = transform.rotation;
				if(player_Object!=null)
				player_Object.SendMessage("Shoot",SendMessageOptions.DontRequireReceiver);
				yield return new WaitForSeconds(0.1f);
				canShoot=true;
					
				}
	
	}
	
	void Update()
	{
		// Releasing reopens the gate at once, even while a Button coroutine is still in its 0.1 s
		// wait.
		if(!Input.GetMouseButton(0))
		{
			
			GetComponent<AudioSource>().Stop();
			canShoot=true;
			if(player_Object!=null)
			player_Object.SendMessage("StopShoot",SendMessageOptions.DontRequireReceiver);
		}
	
	}
}
