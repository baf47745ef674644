// Stand-in for the AdColony ads plug-in (AdColony, ADCAdManager): every video is available; each shown video plays nothing and raises the regular currency total by one.
using System;
using System.Collections.Generic;

public static class AdColony
{
	public static bool IsVideoAvailable (string zoneId)
	{
		return true;
	}
}

public static class ADCAdManager
{
	private static int regularCurrencyAmount = 0;
	private static List<Action<bool, string>> availabilityChangeMethods = new List<Action<bool, string>> ();

	// No zone table is held: the zone id is the key it was asked for.
	public static string GetZoneIdByKey (string key)
	{
		return key;
	}

	public static void AddOnAdAvailabilityChangeMethod (Action<bool, string> method)
	{
		availabilityChangeMethods.Add (method);
	}

	public static int GetRegularCurrencyAmount ()
	{
		return regularCurrencyAmount;
	}

	public static void ShowVideoAdByZoneKey (string zoneKey, bool showPrePopup, bool showPostPopup)
	{
		regularCurrencyAmount++;
		UnityEngine.Host.Log.WriteLine ("[AdColony] video " + zoneKey + " shown (plays nothing): regular currency now " + regularCurrencyAmount);
		string zoneId = GetZoneIdByKey (zoneKey);
		foreach (Action<bool, string> method in availabilityChangeMethods.ToArray ()) {
			method (true, zoneId);
		}
	}
}
