using GooglePlayGames.BasicApi;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;

/// <summary>
/// Persistent singleton that signs in to the platform game service, reports the saved best score
/// and unlocks achievements by score threshold.
/// </summary>
public class GameServicesManager : MonoBehaviour
{

	[Header ("Global Settings")]
	public float delayToGameServicesConnect = 0.5f;

	[Header ("Google Play Games")]
	public string leaderBoardID = string.Empty;

	// iOS Game Center
	[Header ("Apple Game Center")]
	public string iLeaderBoardID = string.Empty;
	/// <summary>
	/// Parallel arrays: threshold i pairs with achievementIds[i] on Android and iAchievementIds[i]
	/// on iOS, so both ID arrays need at least as many entries.
	/// </summary>
	public int[] achievementThresholds;
	public string[] achievementIds;
	public string[] iAchievementIds;

	private bool reportedScore = false;

	public static GameServicesManager Instance = null;
	

	void Awake ()
	{

		// A copy arriving with a later scene destroys itself, so the first instance stays the only
		// one across loads.
		if (Instance != null && Instance != this) {
			Destroy (gameObject); 
		} else {
			Instance = this; 
			DontDestroyOnLoad (gameObject);

			// Default value for the Google Play leaderboard ID
			if (leaderBoardID.Equals (string.Empty)) {
				leaderBoardID = "YOUR_LEADERBOARD_ID";
			}
		}
	}


	// Use this for initialization
	void Start ()
	{
		if (Application.platform == RuntimePlatform.Android) {
			// Activate Google Play Games
			GooglePlayGames.PlayGamesPlatform.DebugLogEnabled = true;
			// Activation makes Play Games the Social platform, so the Social calls below reach it
			// on Android.
			GooglePlayGames.PlayGamesPlatform.Activate ();
		} else if (Application.platform == RuntimePlatform.IPhonePlayer) {
			// Activate iOS Game Center
			GameCenterPlatform.ShowDefaultAchievementCompletionBanner (true);
		}

		// Call ConnectToGameServices after a short delay
		Invoke ("ConnectToGameServices", delayToGameServicesConnect);


	}

	public void ConnectToGameServices ()
	{
		// Authenticate before accessing leaderBoard and Achievements Feature
		Social.localUser.Authenticate ((bool success) => {
			// Sign-in completes asynchronously; whatever the outcome, the GameController below is
			// refreshed to match.
			if (success && !reportedScore) {
				// SubmitNewLeaderboardScore with previously saved value after signing in
				
				// Get scoreString value
				string scoreString = PlayerPrefs.GetString ("bestScore", "0");
				int savedScore;
				// Convert to int
				bool isInt = int.TryParse (scoreString, out savedScore);
				// A missing or unparsable "bestScore" gives no submission, and a zero score is
				// never reported.
				if (isInt && savedScore != 0) {
					SubmitNewLeaderboardScore (savedScore);
					reportedScore = true;
				}
			}


			// Update GameController info to reflect current state
			GameController controller = FindObjectOfType<GameController> ();
			if (controller != null) {
				controller.SetGameServicesState ();
			}

		});
	}


	// Check if user is already authenticated only for internal stuff
	bool CheckIfAuthenticated ()
	{
		bool authenticated = Social.localUser.authenticated;

		// On Android the Play Games instance is asked directly instead of the Social facade.
		if (Application.platform == RuntimePlatform.Android) {
			authenticated = GooglePlayGames.PlayGamesPlatform.Instance.localUser.authenticated;
		}

		return authenticated;
	}

	public void ShowLeaderBoard ()
	{
		// When not signed in, each entry point starts a sign-in and drops the request, so the
		// caller must ask again once signed in.
		if (!CheckIfAuthenticated ()) {
			ConnectToGameServices ();
			return;
		}

		if (Application.platform == RuntimePlatform.Android) {
			GooglePlayGames.PlayGamesPlatform.Instance.ShowLeaderboardUI (leaderBoardID);
		} else if (Application.platform == RuntimePlatform.IPhonePlayer) {
			Social.ShowLeaderboardUI ();
		}

	}


	public void SubmitNewLeaderboardScore (long newScore)
	{
		if (!CheckIfAuthenticated ()) {
			ConnectToGameServices ();
			return;
		}

		// Update Leaderboard Progress with new Highscore
		if (newScore != 0) {

			if (Application.platform == RuntimePlatform.Android) {
				Social.ReportScore (newScore, leaderBoardID, (bool success) => {
				});
			} else if (Application.platform == RuntimePlatform.IPhonePlayer) {
				Social.ReportScore (newScore, iLeaderBoardID, (bool success) => {
				});
			}
		}

		if (newScore != 0) {
			UnlockAchievement ((int)newScore);
		}

	}


	public void ShowAchievements ()
	{
		if (!CheckIfAuthenticated ()) {
			ConnectToGameServices ();
			return;
		}

		Social.ShowAchievementsUI ();
	}


	// Check for key highscore thresholds and unlock acheivements
	void UnlockAchievement (int score)
	{
		if (!CheckIfAuthenticated ()) {
			ConnectToGameServices ();
			return;
		}

		for (int i = 0; i < achievementThresholds.Length; i++) {
			// Strictly greater: with thresholds {10, 50}, a score of 50 reports only the first
			// achievement.
			if (score > achievementThresholds [i]) {
				// Unlock the achievement
				if (Application.platform == RuntimePlatform.Android) {
					Social.ReportProgress (achievementIds [i], 100.0, (bool success) => {
					});
				} else if (Application.platform == RuntimePlatform.IPhonePlayer) {
					Social.ReportProgress (iAchievementIds [i], 100.0, (bool success) => {
					});
				}
			}
		}
	}

	public bool IsLoggedIn ()
	{
		return CheckIfAuthenticated ();
	}
}
