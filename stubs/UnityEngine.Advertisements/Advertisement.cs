// Stand-in for the Unity Ads package (UnityEngine.Advertisements): every placement is ready; showing plays nothing and reports ShowResult.Finished.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult
	{
		Failed,
		Skipped,
		Finished
	}

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		/// <summary>
		/// True on every platform, where Unity Ads supports only some.
		/// </summary>
		public static bool isSupported {
			get { return true; }
		}

		public static void Initialize (string gameId, bool testMode)
		{
			UnityEngine.Host.Log.WriteLine ("[UnityAds] Initialize " + gameId + " testMode=" + testMode);
		}

		public static bool IsReady (string placementId)
		{
			return true;
		}

		public static void Show (string placementId, ShowOptions options)
		{
			UnityEngine.Host.Log.WriteLine ("[UnityAds] Show " + placementId + " (plays nothing): Finished");
			if (options != null && options.resultCallback != null) {
				options.resultCallback (ShowResult.Finished);
			}
		}
	}
}
