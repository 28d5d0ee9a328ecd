/*
 * Plays its sound and loads MainMenu on a button release over its GUITexture or on a mouse-down
 * over its collider.
 */
using UnityEngine;

public class Location_Button_Home : MonoBehaviour
{
	
	void Update ()
	{
		if (Input.GetMouseButtonUp (0)) {
			if (guiTexture.HitTest (Input.mousePosition)) {
				audio.Play ();
				Application.LoadLevel ("MainMenu");
			}
		}
	}
	
	
	void OnMouseDown ()
	{
		audio.Play ();
		Application.LoadLevel ("MainMenu");
	}

}
