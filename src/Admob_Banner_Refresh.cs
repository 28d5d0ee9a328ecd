/*
 * Keeps this object alive across scene loads and asks AdMob to refresh the banner every 30
 * seconds, forever.
 */
using UnityEngine;
using System.Collections;

public class Admob_Banner_Refresh : MonoBehaviour 
{
	static Admob_Banner_Refresh running;

	void Start()
	{
		// A copy from a reloaded scene leaves the refresh to the one already running.
		if (running != null) return;
		running = this;
		// Without this, a scene change would destroy the object and stop the refresh loop.
		DontDestroyOnLoad(transform.gameObject);
		StartCoroutine("Refresh");
	}


	IEnumerator Refresh()
	{
		while(true)
		{
			yield return new WaitForSeconds(30);

			//This is a function that inform to Admob that about to refresh the ad
			AdmobAd.Instance().RefreshBannerAd();
		}
	}
}
