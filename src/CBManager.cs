/*
 * Preloads Chartboost ads when the scene starts and shows them on request. Start caches
 * interstitials for four locations, plus More Apps and a rewarded video at the Default location,
 * and each public method shows the ad cached for its matching location. Other scripts reach it
 * through the static instance, which is set in Start.
 */
using UnityEngine;
using ChartboostSDK;

public class CBManager : MonoBehaviour {
	public static CBManager instance;

	void  Start (){
		instance = this;
		Chartboost.cacheInterstitial (ChartboostSDK.CBLocation.Startup);
		Chartboost.cacheInterstitial (ChartboostSDK.CBLocation.MainMenu);
		Chartboost.cacheInterstitial (ChartboostSDK.CBLocation.GameOver);
		Chartboost.cacheInterstitial (ChartboostSDK.CBLocation.Pause);

		Chartboost.cacheMoreApps (ChartboostSDK.CBLocation.Default);
		Chartboost.cacheRewardedVideo (ChartboostSDK.CBLocation.Default);

	}

	void Update () {
	
	}

	public void ShowInterstital_StartUp ()
	{
		print ("Show Interstital On StartUp Screen");
		Chartboost.showInterstitial (ChartboostSDK.CBLocation.Startup);
	}

	public void ShowInterstital_MainMenu ()
	{
		print ("Show Interstital On MainMenu");
		Chartboost.showInterstitial (ChartboostSDK.CBLocation.MainMenu);

	}

	public void ShowInterstital_GameOver ()
	{
		print ("Show Interstital On GameOver");
		Chartboost.showInterstitial (ChartboostSDK.CBLocation.GameOver);

	}

	public void ShowInterstital_Pause ()
	{
		print ("Show Interstital PauseScreen");
		Chartboost.showInterstitial (ChartboostSDK.CBLocation.Pause);
	}

	public void ShowMoreApps ()
	{
		print ("Show MoreApps");
		Chartboost.showMoreApps (ChartboostSDK.CBLocation.Default);
	}

	/// <summary>
	/// Despite its name, this shows a rewarded video, the one cached in Start for the Default
	/// location.
	/// </summary>
	public void ShowVideoInterstital ()
	{
		print ("Show Video Interstital");
		Chartboost.showRewardedVideo (ChartboostSDK.CBLocation.Default);
	}



}
