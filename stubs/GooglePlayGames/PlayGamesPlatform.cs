// Stand-in for the Google Play Games plug-in (GooglePlayGames.PlayGamesPlatform): Activate makes it UnityEngine.Social.Active; sign-in succeeds, reported scores are kept per leaderboard and ShowLeaderboardUI prints them.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
	public class PlayGamesLocalUser : ILocalUser
	{
		private bool isAuthenticated;

		public bool authenticated {
			get { return isAuthenticated; }
		}

		/// <summary>
		/// Signs in at once, with no account or network, and always reports success, whereas the
		/// real plug-in's sign-in can fail and pass false.
		/// </summary>
		public void Authenticate (Action<bool> callback)
		{
			isAuthenticated = true;
			UnityEngine.Host.Log.WriteLine ("[PlayGames] signed in");
			if (callback != null) {
				callback (true);
			}
		}
	}

	public class PlayGamesPlatform : ISocialPlatform
	{
		private static PlayGamesPlatform instance;

		private PlayGamesLocalUser user = new PlayGamesLocalUser ();
		private SortedDictionary<string, long> scores = new SortedDictionary<string, long> ();

		public static PlayGamesPlatform Activate ()
		{
			if (instance == null) {
				instance = new PlayGamesPlatform ();
			}
			Social.Active = instance;
			return instance;
		}

		public ILocalUser localUser {
			get { return user; }
		}

		public void ReportScore (long score, string board, Action<bool> callback)
		{
			scores[board] = score;
			UnityEngine.Host.Log.WriteLine ("[PlayGames] ReportScore " + board + " = " + score);
			if (callback != null) {
				callback (true);
			}
		}

		public void ShowLeaderboardUI ()
		{
			UnityEngine.Host.Log.WriteLine ("[PlayGames] leaderboards (" + scores.Count + "):");
			foreach (KeyValuePair<string, long> entry in scores) {
				UnityEngine.Host.Log.WriteLine ("[PlayGames]   " + entry.Key + ": " + entry.Value);
			}
		}
	}
}
