// Stand-in for the Vungle ads plug-in: every ad is available; playAd plays nothing and raises onAdStartedEvent then onAdFinishedEvent for a finished view.
using System;

public class AdFinishedEventArgs : EventArgs
{
}

public static class Vungle
{
	public static event Action onAdStartedEvent;
	public static event Action<AdFinishedEventArgs> onAdFinishedEvent;
	public static event Action<bool> adPlayableEvent;
	public static event Action<string> onLogEvent;

	public static void init (string androidAppId, string iosAppId, string windowsAppId)
	{
		UnityEngine.Host.Log.WriteLine ("[Vungle] init " + androidAppId);
	}

	public static bool isAdvertAvailable ()
	{
		return true;
	}

	public static void playAd ()
	{
		UnityEngine.Host.Log.WriteLine ("[Vungle] playAd (plays nothing): finished view");
		if (onAdStartedEvent != null) {
			onAdStartedEvent ();
		}
		if (onAdFinishedEvent != null) {
			onAdFinishedEvent (new AdFinishedEventArgs ());
		}
		if (adPlayableEvent != null) {
			adPlayableEvent (true);
		}
	}

	public static void onPause ()
	{
		UnityEngine.Host.Log.WriteLine ("[Vungle] onPause");
	}

	public static void onResume ()
	{
		UnityEngine.Host.Log.WriteLine ("[Vungle] onResume");
	}
}
