/*
 * Plays a sound and loads the MainMenu scene on a release over its GUITexture or on a mouse press.
 */
using UnityEngine;

public class Selection_Button_Home : MonoBehaviour 
{

	
	void Update() 
	{
		if (Input.GetMouseButtonUp (0)) 
		{
			if (guiTexture.HitTest (Input.mousePosition)) 
			{
				audio.Play();
				Application.LoadLevel("MainMenu");
			}
		}
	}
	
	void OnMouseDown()
	{
		audio.Play();
		Application.LoadLevel("MainMenu");
	}
}
