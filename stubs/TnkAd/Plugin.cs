// Stand-in for the Tnk offerwall plug-in (TnkAd.Plugin): each call only prints what it was asked.
using System;

namespace TnkAd
{
	public class Plugin
	{
		private static Plugin instance;

		public static Plugin Instance {
			get {
				if (instance == null) {
					instance = new Plugin ();
				}
				return instance;
			}
		}

		public void setUserName (string userName)
		{
			UnityEngine.Host.Log.WriteLine ("[TnkAd] setUserName " + userName);
		}

		public void queryPoint (string handlerName)
		{
			UnityEngine.Host.Log.WriteLine ("[TnkAd] queryPoint handler=" + handlerName);
		}

		public void popupAdList (string title, string handlerName)
		{
			UnityEngine.Host.Log.WriteLine ("[TnkAd] popupAdList \"" + title + "\" handler=" + handlerName);
		}
	}
}
