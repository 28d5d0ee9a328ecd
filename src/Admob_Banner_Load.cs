/*
 * Asks AdMob to load a standard banner ad at the bottom of the screen, with no offset.
 */
using UnityEngine;

public class Admob_Banner_Load : MonoBehaviour 
{
	void Start() 
	{
		//This is to load an ad on Bottom of the screen.
		AdmobAd.Instance().LoadBannerAd(AdmobAd.BannerAdType.Banner, AdmobAd.AdLayout.Bottom, new Vector2(0, 0), true);
	}
}
