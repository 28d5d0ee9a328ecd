/*
 * Loads the Location scene on a Button message unless a question is showing.
 */
using UnityEngine;

public class Selection_Button_Play : MonoBehaviour 
{
	public GameObject loading;

	void Button()
	{
		if(!Controller.showingQuestion){Application.LoadLevel("Location");}
	}
}
