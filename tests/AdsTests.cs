/*
 * Each test runs Example.Main with a side and some message names and compares the printed lines
 * with the expected ones. After every message the plugin stub gets an Update, which is when a
 * requested interstitial becomes loaded.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

// One class: standard output is shared, and xunit runs the tests of one class one at a time.
public class AdsTests
{
	const string BANNER = "ca-app-pub-0000000000000000/0000000000";
	const string INTERSTITIAL_SHOWN = "AdMob interstitial ca-app-pub-0000000000000000/1111111111 shown";

	/// <summary>
	/// Console.Out is restored in finally, so a throwing action cannot leave later output
	/// redirected; RemoveEmptyEntries drops the empty piece after the last newline.
	/// </summary>
	static string[] Capture (Action action)
	{
		TextWriter stdout = Console.Out;
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		try {
			action ();
		} finally {
			Console.SetOut (stdout);
		}
		return output.ToString ().Split (Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
	}

	static string[] Run (params string[] args)
	{
		return Capture (() => Example.Main (args));
	}

	[Fact]
	public void BottomBannerIsShownAtStartHiddenAndShownAgain ()
	{
		Assert.Equal (new[] {
			"ShowBanner", "AdMob banner " + BANNER + " shown at the bottom",
			"HideBanner", "AdMob banner at the bottom hidden",
			"ShowBanner", "AdMob banner " + BANNER + " shown at the bottom",
		}, Run ("bottom", "hideBannerAd", "showBannerAd"));
	}

	[Fact]
	public void TopBannerIsShownOnlyOnRequestThenHidden ()
	{
		Assert.Equal (new[] {
			"ShowBanner", "AdMob banner " + BANNER + " shown at the top",
			"HideBanner", "AdMob banner at the top hidden",
		}, Run ("top", "showBannerAd", "hideBannerAd"));
	}

	[Fact]
	public void EachShowInterstitialShowsOneAndARequestShowsNone ()
	{
		// The plugin clears its interstitial after each show, so the second expected show needs
		// another one loaded in the Update after the first.
		Assert.Equal (new[] {
			"Show Interstial",
			"Show Interstial", INTERSTITIAL_SHOWN, "Show Interstial",
			"Show Interstial", INTERSTITIAL_SHOWN, "Show Interstial",
		}, Run ("top", "requestInterstitial", "showInterstitial", "showInterstitial"));
	}

	[Fact]
	public void ChartboostShowsEachAdFromTheCacheAtItsLocation ()
	{
		string[] lines = Run ("top", "ShowInterstital_StartUp", "ShowInterstital_MainMenu", "ShowInterstital_GameOver",
			"ShowInterstital_Pause", "ShowMoreApps", "ShowVideoInterstital", "ShowInterstital_Pause");
		// The repeated Pause show is expected from the cache too, so showing must leave the cache
		// filled.
		Assert.Equal (new[] {
			"Chartboost interstitial at Startup: shown from the cache",
			"Chartboost interstitial at MainMenu: shown from the cache",
			"Chartboost interstitial at GameOver: shown from the cache",
			"Chartboost interstitial at Pause: shown from the cache",
			"Chartboost more-apps at Default: shown from the cache",
			"Chartboost rewarded video at Default: shown from the cache",
			"Chartboost interstitial at Pause: shown from the cache",
		}, lines.Where (line => line.StartsWith ("Chartboost")));
	}

	[Fact]
	public void OtherScriptsReachTheManagersThroughInstance ()
	{
		// This run sets the managers' static instance fields and loads an interstitial for the
		// direct calls below.
		Run ("bottom", "requestInterstitial");
		Assert.Equal (new[] {
			"Show Interstial", INTERSTITIAL_SHOWN, "Show Interstial",
			"Show Interstital On GameOver", "Chartboost interstitial at GameOver: shown from the cache",
		}, Capture (() => {
			AdMobManager_Bottom.instance.showInterstitial ();
			CBManager.instance.ShowInterstital_GameOver ();
		}));
	}
}
