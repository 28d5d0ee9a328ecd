// Stand-in for the AdMob plug-in: no ad network is reached. It keeps the banner's and the
// interstitial's state and prints what it does.
using UnityEngine;

public class AdmobAd
{
	public enum BannerAdType { Banner }
	public enum AdLayout { Bottom }

	static AdmobAd instance;

	public bool bannerLoaded { get; private set; }
	public bool bannerVisible { get; private set; }
	public bool interstitialLoaded { get; private set; }
	public int interstitialsShown { get; private set; }

	public static AdmobAd Instance()
	{
		if (instance == null) instance = new AdmobAd();
		return instance;
	}

	public void LoadBannerAd(BannerAdType type, AdLayout layout, Vector2 offset, bool show)
	{
		bannerLoaded = true;
		bannerVisible = show;
		Debug.Log("AdmobAd: banner " + type + " loaded at " + layout + (show ? ", shown" : ""));
	}

	public void ShowBannerAd()
	{
		bannerVisible = bannerLoaded;
		Debug.Log(bannerLoaded ? "AdmobAd: banner shown" : "AdmobAd: no banner loaded to show");
	}

	public void HideBannerAd()
	{
		bannerVisible = false;
		Debug.Log("AdmobAd: banner hidden");
	}

	public void RefreshBannerAd()
	{
		Debug.Log(bannerLoaded ? "AdmobAd: banner refreshed" : "AdmobAd: no banner loaded to refresh");
	}

	public void LoadInterstitialAd(bool show)
	{
		interstitialLoaded = true;
		Debug.Log("AdmobAd: interstitial loaded");
	}

	/// <summary>Shows the loaded interstitial once; without one, nothing shows.</summary>
	public void ShowInterstitialAd()
	{
		if (!interstitialLoaded)
		{
			Debug.Log("AdmobAd: no interstitial loaded to show");
			return;
		}
		interstitialLoaded = false;
		interstitialsShown++;
		Debug.Log("AdmobAd: interstitial shown");
	}
}
