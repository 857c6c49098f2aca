// Stand-in for the Chartboost SDK: remembers which kind of ad is cached at which location and prints each show.
using System.Collections.Generic;
using UnityEngine;

namespace ChartboostSDK
{
	public enum CBLocation { Default, Startup, MainMenu, GameOver, Pause }

	public static class Chartboost
	{
		private static readonly HashSet<(string, CBLocation)> cached = new HashSet<(string, CBLocation)> ();

		public static void cacheInterstitial (CBLocation location) { cached.Add (("interstitial", location)); }

		public static void cacheMoreApps (CBLocation location) { cached.Add (("more-apps", location)); }

		public static void cacheRewardedVideo (CBLocation location) { cached.Add (("rewarded video", location)); }

		public static void showInterstitial (CBLocation location) { Show ("interstitial", location); }

		public static void showMoreApps (CBLocation location) { Show ("more-apps", location); }

		public static void showRewardedVideo (CBLocation location) { Show ("rewarded video", location); }

		private static void Show (string kind, CBLocation location)
		{
			// Unlike the real SDK, which displays the ad on screen, this only prints a line.
			MonoBehaviour.print ("Chartboost " + kind + " at " + location + (cached.Contains ((kind, location)) ? ": shown from the cache" : ": nothing cached"));
		}
	}
}
