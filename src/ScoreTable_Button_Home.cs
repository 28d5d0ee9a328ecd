/*
 * Clears Controller.canPlay and spawns the Loading object when clicked, through either its
 * GUITexture or OnMouseDown on its collider.
 */
using UnityEngine;

public class ScoreTable_Button_Home : MonoBehaviour
{
	
	public GameObject Loading;

	void Update ()
	{
		if (Input.GetMouseButtonUp (0)) {
			if (guiTexture.HitTest (Input.mousePosition)) {
				
				Controller.canPlay = false;
				Instantiate (Loading);
			}
		}
	}
	
	
	void OnMouseDown ()
	{
		
		Controller.canPlay = false;
		
		Instantiate (Loading);
	}

}
