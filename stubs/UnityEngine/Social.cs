// Stand-in for UnityEngine.Social (Unity's social-platform facade): forwards localUser and ReportScore to the active platform, which GooglePlayGames.PlayGamesPlatform.Activate() sets.
using System;

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		bool authenticated { get; }
		void Authenticate (Action<bool> callback);
	}

	public interface ISocialPlatform
	{
		ILocalUser localUser { get; }
		void ReportScore (long score, string board, Action<bool> callback);
	}
}

namespace UnityEngine
{
	using UnityEngine.SocialPlatforms;

	public static class Social
	{
		private static ISocialPlatform active;

		/// <summary>
		/// This stays null until something sets it, so localUser and ReportScore throw before then,
		/// whereas Unity falls back to its default platform.
		/// </summary>
		public static ISocialPlatform Active {
			get { return active; }
			set { active = value; }
		}

		public static ILocalUser localUser {
			get { return Active.localUser; }
		}

		public static void ReportScore (long score, string board, Action<bool> callback)
		{
			Active.ReportScore (score, board, callback);
		}
	}
}
