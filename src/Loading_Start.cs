/*
 * Prepares and saves a level start. It sets Controller.time and Controller.criminals from
 * Controller.level, writes the current Controller state to PlayerPrefs, then waits six seconds and
 * loads the scene for that level. It follows the same steps as Loading_Restart, but saves progress
 * instead of requesting an ad.
 */
using UnityEngine;
using System.Collections;

public class Loading_Start : MonoBehaviour
{	
	
	IEnumerator Start ()
	{


		// Same time table as Loading_Restart: level 3 gets 90 seconds, levels 7 and 8 both get
		// 140, and other levels keep the old value.
		if (Controller.level == 1)
			Controller.time = 60;
		if (Controller.level == 2) 
			Controller.time = 80;
		if (Controller.level == 3)
			Controller.time = 90;
		if (Controller.level == 4)
			Controller.time = 100;
		if (Controller.level == 5)
			Controller.time = 110;
		if (Controller.level == 6)
			Controller.time = 120;
		if (Controller.level == 7)
			Controller.time = 140;
		if (Controller.level == 8)
			Controller.time = 140;
		if (Controller.level == 9)
			Controller.time = 160;
		if (Controller.level == 10)
			Controller.time = 200;
		// The target count equals the level number, as on a restart.
		if (Controller.level >= 1 && Controller.level <= 10)
			Controller.criminals = Controller.level;
		
		// Writes Controller values under fixed keys, which must match the keys used to read them
		// back. totalAmount is cast because PlayerPrefs.SetInt takes an int.
		PlayerPrefs.SetInt ("TotalAmount", (int)Controller.totalAmount);
		PlayerPrefs.SetInt ("Player01", Controller.Player01);
		PlayerPrefs.SetInt ("Player02", Controller.Player02);
		PlayerPrefs.SetInt ("Player03", Controller.Player03);
		PlayerPrefs.SetInt ("Player04", Controller.Player04);
		PlayerPrefs.SetInt ("Player05", Controller.Player05);
		PlayerPrefs.SetInt ("Player06", Controller.Player06);
		PlayerPrefs.SetInt ("Player07", Controller.Player07);
		PlayerPrefs.SetInt ("Player08", Controller.Player08);
		// The level is stored before the 0-to-1 mapping below, so a level of 0 is saved as 0.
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
		PlayerPrefs.SetInt ("gameMode02", Controller.gameMode02);
		PlayerPrefs.SetInt ("gameMode03", Controller.gameMode03);
		PlayerPrefs.SetInt ("gameMode04", Controller.gameMode04);
		PlayerPrefs.SetInt ("Rate", Controller.rate);

		// Six seconds of scaled time; the wait stalls while Time.timeScale is 0.
		yield return new WaitForSeconds (6);


				// Level 0 loads Level_01; a level outside 0 to 10 loads no scene.
				if (Controller.level == 0)
						Controller.level = 1;
				if (Controller.level == 1)
						Application.LoadLevel ("Level_01");
				if (Controller.level == 2) 
						Application.LoadLevel ("Level_02");
				if (Controller.level == 3) 
						Application.LoadLevel ("Level_03");
				if (Controller.level == 4)
						Application.LoadLevel ("Level_04");
				if (Controller.level == 5)
						Application.LoadLevel ("Level_05");
				if (Controller.level == 6)
						Application.LoadLevel ("Level_06");
				if (Controller.level == 7)
						Application.LoadLevel ("Level_07");
				if (Controller.level == 8)
						Application.LoadLevel ("Level_08");
				if (Controller.level == 9)
						Application.LoadLevel ("Level_09");
				if (Controller.level == 10)
						Application.LoadLevel ("Level_10");

		
	}
}
