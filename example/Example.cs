using UnityEngine;

// Does the engine's part: one GameObject with the plugin and the managers, Start, then each call named, each in its own frame.
public static class Example
{
	public static void Main (string[] args)
	{
		GameObject ads = new GameObject ();
		ads.AddComponent<AdMobPlugin> ();
		if (args.Length > 0 && args[0] == "top")
			ads.AddComponent<AdMobManager_Top> ();
		else
			ads.AddComponent<AdMobManager_Bottom> ();
		ads.AddComponent<CBManager> ();
		ads.SendMessage ("Start");
		for (int i = 1; i < args.Length; i++) {
			ads.SendMessage (args[i]);
			ads.SendMessage ("Update");
		}
	}
}
