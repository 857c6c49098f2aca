/*
 * Drives an AdMobPlugin component on the same GameObject, like AdMobManager_Bottom, but passes
 * true as the third CreateBanner argument and does not show the banner in Start. Start only
 * requests an ad, and showing it is left to a later showBannerAd call made through the static
 * instance.
 */
using UnityEngine;


public class AdMobManager_Top : MonoBehaviour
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
	public static AdMobManager_Top instance;


	void Start ()
	{
		// instance stays null and admob stays unset until Start runs, so callers must wait for it.
		instance = this;
		admob = GetComponent<AdMobPlugin> ();
		admob.CreateBanner (AD_UNIT_ID, AdMobPlugin.AdSize.Banner, true, INTERSTITIAL_ID, false);
		admob.RequestAd ();
		 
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
