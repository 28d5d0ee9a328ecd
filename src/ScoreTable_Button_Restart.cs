/*
 * Plays its sound and spawns the loading object without changing Controller.level.
 */
using UnityEngine;

public class ScoreTable_Button_Restart : MonoBehaviour
{

	public GameObject loading;

	
	public void Button ()
	{
		
		
		audio.Play ();
		Instantiate (loading);
	}
}
