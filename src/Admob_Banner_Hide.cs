/*
 * Hides the banner ad while gameplay is running, by checking Controller.canPlay once a second for
 * the life of this object.
 */
using UnityEngine;
using System.Collections;

public class Admob_Banner_Hide : MonoBehaviour 
{
	void  Start (){
		StartCoroutine ("HideBanner");
	}


	IEnumerator HideBanner()
	{
		while(true)
		{
			yield return new WaitForSeconds(1);
			
			// While canPlay stays true, the hide call repeats every second, not just once.
			if(Controller.canPlay)
			{
				//This is a function that inform to Admob that about to hide the ad
				AdmobAd.Instance().HideBannerAd();
			}
		}
	}
}
