// Stand-in for the AdMob plugin: keeps what the managers hand it and prints what it would show.
using UnityEngine;

public class AdMobPlugin : MonoBehaviour
{
	public enum AdSize { Banner }

	private string adUnitId;
	private bool isTop;
	private string interstitialId;
	private bool bannerLoaded;
	private bool interstitialLoaded;
	private bool interstitialLoading;

	public void CreateBanner (string adUnitId, AdSize size, bool isTop, string interstitialId, bool isTesting)
	{
		this.adUnitId = adUnitId;
		this.isTop = isTop;
		this.interstitialId = interstitialId;
	}

	public void RequestAd ()
	{
		bannerLoaded = true;
	}

	public void ShowBanner ()
	{
		print (bannerLoaded ? "AdMob banner " + adUnitId + " shown at the " + Place () : "AdMob: no banner loaded");
	}

	public void HideBanner ()
	{
		print ("AdMob banner at the " + Place () + " hidden");
	}

	public void RequestInterstitial ()
	{
		interstitialLoaded = false;
		interstitialLoading = true;
	}

	// A requested interstitial has loaded by the next frame.
	void Update ()
	{
		interstitialLoaded |= interstitialLoading;
		interstitialLoading = false;
	}

	public void ShowInterstitial ()
	{
		print (interstitialLoaded ? "AdMob interstitial " + interstitialId + " shown" : "AdMob: no interstitial loaded");
		interstitialLoaded = false;
	}

	private string Place ()
	{
		return isTop ? "top" : "bottom";
	}
}
