// Stand-in for the Google Play Games plug-in, whose sign-in service is not here: PlayGamesPlatform
// signs in and keeps what it is given as the other social platform stand-ins do (SocialPlatform).
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
	public class PlayGamesPlatform : SocialPlatform
	{
		public static bool DebugLogEnabled;
		public static PlayGamesPlatform Instance = new PlayGamesPlatform ();

		public PlayGamesPlatform () : base ("PlayGames")
		{
		}

		/// <summary>
		/// Makes Play Games the platform that Social forwards to.
		/// </summary>
		public static void Activate ()
		{
			Social.Active = Instance;
			Debug.Log ("PlayGames: activated");
		}

		public void ShowLeaderboardUI (string leaderboardId)
		{
			Note ("leaderboard " + leaderboardId + " shown");
		}
	}
}

namespace GooglePlayGames.BasicApi
{
}
