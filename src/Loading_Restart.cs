/*
 * Runs as a coroutine as soon as the object starts. It spawns the ad object, waits one second and
 * asks AdmobAd for an interstitial, then fills Controller.criminals and Controller.time from
 * Controller.level, and six seconds later loads that level's scene. Controller.level must already
 * hold the level to replay, because every step reads it and only the 0-to-1 mapping changes it.
 */
using UnityEngine;
using System.Collections;

public class Loading_Restart : MonoBehaviour
{

	public GameObject showAds;

	IEnumerator Start ()
	{
        
		Instantiate (showAds);

		// This wait runs on scaled time, so it finishes only while Time.timeScale is above zero.
		yield return new WaitForSeconds (1);
		AdmobAd.Instance().LoadInterstitialAd(true);

		
	

		// Levels 1 to 10 get as many criminals as their number; any other level keeps the previous
		// value.
		if (Controller.level == 1)
						Controller.criminals = 1;
				if (Controller.level == 2)
						Controller.criminals = 2;
				if (Controller.level == 3)
						Controller.criminals = 3;
				if (Controller.level == 4)
						Controller.criminals = 4;
				if (Controller.level == 5)
						Controller.criminals = 5;
				if (Controller.level == 6)
						Controller.criminals = 6;
				if (Controller.level == 7)
						Controller.criminals = 7;
				if (Controller.level == 8)
						Controller.criminals = 8;
				if (Controller.level == 9)
						Controller.criminals = 9;
				if (Controller.level == 10)
						Controller.criminals = 10;
		
	
		
		// Seconds allowed per level; levels 7 and 8 share 140, and levels outside 1 to 10 keep the
		// old time.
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
		
		
		yield return new WaitForSeconds (6);

		// A level of 0 loads Level_01. Only one LoadLevel matches because the level is not changed
		// again, and a level above 10 loads nothing.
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
