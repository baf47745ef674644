// Stand-in for the project's Android bridge (AndroidManager: in-app billing, share, automatic-time setting): every purchase answers unpaid and grants nothing; OnShare prints; NetWorkAutoTime is true unless a test sets it.
using System;

public class AndroidManager
{
	private static AndroidManager instance;

	private bool netWorkAutoTime = true;

	public static AndroidManager Instance {
		get {
			if (instance == null) {
				instance = new AndroidManager ();
			}
			return instance;
		}
	}

	// The device's automatic (network) time setting. Only a test may change it.
	public bool NetWorkAutoTime {
		get { return netWorkAutoTime; }
		set { netWorkAutoTime = value; }
	}

	// Billing never pays here, and nothing in the game receives a purchase result.
	public void Buy (string product)
	{
		UnityEngine.Host.Log.WriteLine ("[Billing] Buy " + product + ": not paid, nothing granted");
	}

	public void OnShare ()
	{
		UnityEngine.Host.Log.WriteLine ("[AndroidManager] OnShare");
	}
}
