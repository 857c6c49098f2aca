/*
 * Drives an AdMobPlugin component on the same GameObject. Start stores this object in the static
 * instance, fetches the plugin, creates a banner with both unit IDs, requests an ad and shows the
 * banner at once. Other scripts then call the public show, hide and interstitial methods through
 * instance.
 */
using UnityEngine;


public class AdMobManager_Bottom : MonoBehaviour
{
		//Ad unit IDs from admob.google.com
	private const string AD_UNIT_ID = "ca-app-pub-0000000000000000/0000000000";
	private const string INTERSTITIAL_ID = "ca-app-pub-0000000000000000/1111111111";

		//variable to hold buttons Positions
	private Rect buttonPositionShowAds;
	private Rect buttonPositionHideAds;
	private Rect buttonPositionShowInterstitial;

	private AdMobPlugin admob;
	static private Vector2 BUTTON_SIZE = new Vector2 (100, 50);
	public static AdMobManager_Bottom instance;

	void Start ()
	{
		instance = this;
		// Every public method uses admob, so none of them may be called before Start has run.
		admob = GetComponent<AdMobPlugin> ();
		admob.CreateBanner (AD_UNIT_ID, AdMobPlugin.AdSize.Banner, false, INTERSTITIAL_ID, false);
		admob.RequestAd ();
		showBannerAd ();
	}



	public void showBannerAd ()
	{
		
		print ("ShowBanner");
		admob.ShowBanner ();
		
	}
	
	public void hideBannerAd ()
	{
		
		print ("HideBanner");
		admob.HideBanner ();
		
	}
	
	public void requestInterstitial ()
	{
		print ("Show Interstial");
		admob.RequestInterstitial ();
	}
	
	public void showInterstitial ()
	{
		print ("Show Interstial");
		// Each show shows the loaded interstitial, then asks for the next.
		admob.ShowInterstitial ();
		requestInterstitial ();

	}



	


	
}
