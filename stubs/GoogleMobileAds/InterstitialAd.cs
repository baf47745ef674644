// Stand-in for the Google Mobile Ads (AdMob) plug-in: an interstitial is loaded once LoadAd is called and is no longer loaded once shown; showing plays nothing.
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		private AdRequest ()
		{
		}

		public class Builder
		{
			public AdRequest Build ()
			{
				return new AdRequest ();
			}
		}
	}

	public class InterstitialAd
	{
		private string adUnitId;
		private bool loaded;

		public InterstitialAd (string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd (AdRequest request)
		{
			loaded = true;
			UnityEngine.Host.Log.WriteLine ("[AdMob] interstitial " + adUnitId + " loaded");
		}

		public bool IsLoaded ()
		{
			return loaded;
		}

		public void Show ()
		{
			if (!loaded) {
				UnityEngine.Host.Log.WriteLine ("[AdMob] interstitial " + adUnitId + " not loaded; nothing shown");
				return;
			}
			loaded = false;
			UnityEngine.Host.Log.WriteLine ("[AdMob] interstitial " + adUnitId + " shown (plays nothing)");
		}
	}
}
