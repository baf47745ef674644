// Stand-in for the IGAWorks Adpopcorn offerwall plug-in (IgaworksUnityAOS): opening the offerwall stands for one finished offer (one pending reward of quantity "1" under a new reward key), then closes it; session calls print what they were asked.
using System;
using System.Collections.Generic;

namespace IgaworksUnityAOS
{
	public static class IgaworksUnityPluginAOS
	{
		public static Action<string, string, string, string, string> OnGetRewardInfo;
		public static Action<bool, string> OnDidGiveRewardItemRequestResult;
		public static Action OnClosedOfferwallPage;

		public static void InitPlugin ()
		{
			UnityEngine.Host.Log.WriteLine ("[Igaworks] InitPlugin");
		}

		public static class Common
		{
			public static void startApplication ()
			{
				UnityEngine.Host.Log.WriteLine ("[Igaworks] startApplication");
			}

			public static void startSession ()
			{
				UnityEngine.Host.Log.WriteLine ("[Igaworks] startSession");
			}

			public static void endSession ()
			{
				UnityEngine.Host.Log.WriteLine ("[Igaworks] endSession");
			}

			public static void setUserId (string userId)
			{
				UnityEngine.Host.Log.WriteLine ("[Igaworks] setUserId " + userId);
			}
		}

		public static class Adpopcorn
		{
			private class PendingReward
			{
				public string campaignkey;
				public string campaignname;
				public string quantity;
				public string cv;
				public string rewardkey;
			}

			private static List<PendingReward> pendingRewards = new List<PendingReward> ();
			private static int offersCompleted = 0;

			public static void setClientRewardEventListener ()
			{
				UnityEngine.Host.Log.WriteLine ("[Adpopcorn] setClientRewardEventListener");
			}

			public static void setAdpopcornOfferwallEventListener ()
			{
				UnityEngine.Host.Log.WriteLine ("[Adpopcorn] setAdpopcornOfferwallEventListener");
			}

			public static void setSensorLandscapeEnable (bool enable)
			{
				UnityEngine.Host.Log.WriteLine ("[Adpopcorn] setSensorLandscapeEnable " + enable);
			}

			/// <summary>
			/// No page is shown here: the pending reward and the close callback both happen
			/// synchronously inside this call, whereas the real offerwall reports closing only
			/// after the user leaves it.
			/// </summary>
			public static void openOfferwall ()
			{
				offersCompleted++;
				PendingReward reward = new PendingReward ();
				reward.campaignkey = "offer" + offersCompleted;
				reward.campaignname = "offer " + offersCompleted;
				reward.quantity = "1";
				reward.cv = "cv" + offersCompleted;
				reward.rewardkey = "reward" + offersCompleted;
				pendingRewards.Add (reward);
				UnityEngine.Host.Log.WriteLine ("[Adpopcorn] openOfferwall: one offer finished, pending reward " + reward.rewardkey + " x" + reward.quantity + "; offerwall closed");
				if (OnClosedOfferwallPage != null) {
					OnClosedOfferwallPage ();
				}
			}

			public static void getClientPendingRewardItems ()
			{
				UnityEngine.Host.Log.WriteLine ("[Adpopcorn] getClientPendingRewardItems: " + pendingRewards.Count + " pending");
				if (OnGetRewardInfo == null) {
					return;
				}
				PendingReward[] rewards = pendingRewards.ToArray ();
				pendingRewards.Clear ();
				foreach (PendingReward reward in rewards) {
					OnGetRewardInfo (reward.campaignkey, reward.campaignname, reward.quantity, reward.cv, reward.rewardkey);
				}
			}

			public static void didGiveRewardItem (string cv, string rewardkey)
			{
				UnityEngine.Host.Log.WriteLine ("[Adpopcorn] didGiveRewardItem cv=" + cv + " rewardkey=" + rewardkey);
				// Always answers success for any cv and reward key, where the plug-in's result
				// flag can be false.
				if (OnDidGiveRewardItemRequestResult != null) {
					OnDidGiveRewardItemRequestResult (true, rewardkey);
				}
			}
		}
	}
}
