/*
 * Advances to the next level. Start maps level 0 to 1, and Button increments Controller.level,
 * unlocks and saves through SetInts, plays a sound and spawns the loading object.
 */
using UnityEngine;

public class ScoreTable_Button_Next : MonoBehaviour {
	
	public GameObject loading;

	/// <summary>
	/// Without this mapping, a level of 0 would step to 1 instead of 2.
	/// </summary>
	public void Start () {
	
		
		if (Controller.level == 0)
			Controller.level = 1;
	}
	
	public void Button (){
		
		// The level is incremented before SetInts, so both the unlock and the saved level refer to
		// the level about to load.
		Controller.level++;
		
		SetInts ();
		
		audio.Play ();
		Instantiate(loading);
	}
	
	
	/// <summary>
	/// Marks the new level owned; for example, stepping from level 3 sets level04 to 1. Levels
	/// above 8 set no flag.
	/// </summary>
	public void SetInts (){
		
		if (Controller.level == 2)
			Controller.level02 = 1;
		if (Controller.level == 3)
			Controller.level03 = 1;
		if (Controller.level == 4)
			Controller.level04 = 1;
		if (Controller.level == 5)
			Controller.level05 = 1;
		if (Controller.level == 6)
			Controller.level06 = 1;
		if (Controller.level == 7)
			Controller.level07 = 1;
		if (Controller.level == 8)
			Controller.level08 = 1;
		
		// Saves the same keys as Loading_Start, except gameMode02 to gameMode04 and Rate.
		PlayerPrefs.SetInt ("TotalAmount", (int)Controller.totalAmount);
		PlayerPrefs.SetInt ("Player01", Controller.Player01);
		PlayerPrefs.SetInt ("Player02", Controller.Player02);
		PlayerPrefs.SetInt ("Player03", Controller.Player03);
		PlayerPrefs.SetInt ("Player04", Controller.Player04);
		PlayerPrefs.SetInt ("Player05", Controller.Player05);
		PlayerPrefs.SetInt ("Player06", Controller.Player06);
		PlayerPrefs.SetInt ("Player07", Controller.Player07);
		PlayerPrefs.SetInt ("Player08", Controller.Player08);
		PlayerPrefs.SetInt ("level", Controller.level);
		PlayerPrefs.SetInt ("level01", Controller.level01);
		PlayerPrefs.SetInt ("level02", Controller.level02);
		PlayerPrefs.SetInt ("level03", Controller.level03);
		PlayerPrefs.SetInt ("level04", Controller.level04);
		PlayerPrefs.SetInt ("level05", Controller.level05);
		PlayerPrefs.SetInt ("level06", Controller.level06);
		PlayerPrefs.SetInt ("level07", Controller.level07);
		PlayerPrefs.SetInt ("level08", Controller.level08);
		PlayerPrefs.SetInt ("level09", Controller.level09);
		PlayerPrefs.SetInt ("level10", Controller.level10);
		
	}
}
