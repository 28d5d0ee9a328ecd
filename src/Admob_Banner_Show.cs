/*
 * Asks AdMob to show the banner ad as soon as this object starts.
 */
using UnityEngine;

public class Admob_Banner_Show : MonoBehaviour 
{
	void Start() 
	{
		AdmobAd.Instance().ShowBannerAd();
	}
}
