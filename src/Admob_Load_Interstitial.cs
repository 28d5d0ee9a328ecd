/*
 * Starts loading an AdMob full-screen interstitial ad when this object starts.
 */
using UnityEngine;

public class Admob_Load_Interstitial : MonoBehaviour 
{
	void Start() 
	{
		AdmobAd.Instance().LoadInterstitialAd(true);
	}
}
