/*
 * Shows the AdMob interstitial ad as soon as this object starts.
 */
using UnityEngine;

public class ShowAds : MonoBehaviour 
{
	void Start () 
	{
		AdmobAd.Instance().ShowInterstitialAd();
	}
}
