/*
 * Drives the game services component on a bare scene and checks what it reports by reading the
 * call log of the sign-in platform it used. Scene starts a new player, saves a best score, builds
 * the component and a menu with a sign-in button, and steps one frame so Start runs. Each test
 * then steps the clock or makes requests and compares the log with the exact calls expected, in
 * order: PlayGamesPlatform.Instance.calls for Android, Social.Active.calls for iPhone.
 */
using System;
using GooglePlayGames;
using UnityEngine;
using Xunit;

public class GameServicesTests : EngineTest
{
	/// <summary>
	/// Set by the latest Scene call, so asserts read the sign-in button of the scene in play.
	/// </summary>
	GameController controller;

	GameServicesManager Scene (RuntimePlatform platform, string bestScore)
	{
		// Resetting here lets one test build several scenes in turn; it also gives
		// PlayGamesPlatform a new Instance with an empty call log.
		Reset ();
		Application.platform = platform;
		// Saved before the component is added, so the value is in place for its Awake and Start.
		PlayerPrefs.SetString ("bestScore", bestScore);
		GameServicesManager services = new GameObject ("GameServices").AddComponent<GameServicesManager> ();
		services.iLeaderBoardID = "ios_board";
		// With a saved best of 120, the expected calls report progress for a10 and a50 but not
		// a200, since 120 is below 200.
		services.achievementThresholds = new[] { 10, 50, 200 };
		services.achievementIds = new[] { "a10", "a50", "a200" };
		services.iAchievementIds = new[] { "i10", "i50", "i200" };
		controller = new GameObject ("Menu").AddComponent<GameController> ();
		controller.btnSignIn = new GameObject ("btnSignIn");
		// Run(0) steps one frame without moving the clock, which stays at 0.
		Engine.Run (0);
		return services;
	}

	[Fact]
	public void SignInReportsSavedBestScore ()
	{
		GameServicesManager services = Scene (RuntimePlatform.Android, "120");
		// The clock goes from 0 to 0.4 s, then to 0.6 s, so sign-in is expected after 0.4 s and by
		// 0.6 s.
		Engine.Run (0.4);
		Assert.False (services.IsLoggedIn ());
		Engine.Run (0.2);
		Assert.True (services.IsLoggedIn ());
		Assert.Equal (new[] { "signed in", "score 120 reported to YOUR_LEADERBOARD_ID", "progress 100 reported for a10", "progress 100 reported for a50" }, PlayGamesPlatform.Instance.calls);
		Assert.False (controller.btnSignIn.activeSelf);
	}

	[Fact]
	public void SecondSignInReportsNothingAgain ()
	{
		GameServicesManager services = Scene (RuntimePlatform.Android, "120");
		Engine.Run (1);
		// Clearing the log leaves only what the second sign-in reports.
		PlayGamesPlatform.Instance.calls.Clear ();
		services.ConnectToGameServices ();
		Assert.Equal (new[] { "signed in" }, PlayGamesPlatform.Instance.calls);
	}

	[Theory]
	[InlineData ("0")]
	[InlineData ("best")]
	public void SavedZeroOrNotANumberReportsNothing (string bestScore)
	{
		Scene (RuntimePlatform.Android, bestScore);
		Engine.Run (1);
		Assert.Equal (new[] { "signed in" }, PlayGamesPlatform.Instance.calls);
	}

	[Fact]
	public void RequestsBeforeSignInOnlySignIn ()
	{
		GameServicesManager services = null;
		// Each request runs on its own new scene with "0" saved, before the clock moves, and the
		// log is expected to hold only the sign-in.
		foreach (Action<GameServicesManager> request in new Action<GameServicesManager>[] {
			s => s.ShowLeaderBoard (), s => s.ShowAchievements (), s => s.SubmitNewLeaderboardScore (300) }) {
			services = Scene (RuntimePlatform.Android, "0");
			request (services);
			Assert.Equal (new[] { "signed in" }, PlayGamesPlatform.Instance.calls);
		}
		// The last pass left the service signed in, so both requests now reach the platform.
		services.ShowLeaderBoard ();
		services.ShowAchievements ();
		Assert.Equal (new[] { "signed in", "leaderboard YOUR_LEADERBOARD_ID shown", "achievements shown" }, PlayGamesPlatform.Instance.calls);
	}

	[Fact]
	public void IPhoneReportsThroughGameCenter ()
	{
		GameServicesManager services = Scene (RuntimePlatform.IPhonePlayer, "120");
		Engine.Run (1);
		services.ShowLeaderBoard ();
		// Reset makes Social.Active a Game Center platform, and the expected calls use the ios
		// board and i-prefixed ids while Play Games sees nothing.
		Assert.Equal (new[] { "signed in", "score 120 reported to ios_board", "progress 100 reported for i10", "progress 100 reported for i50", "leaderboard shown" }, Social.Active.calls);
		Assert.Empty (PlayGamesPlatform.Instance.calls);
	}

	[Fact]
	public void FailedSignInReportsNothingAndKeepsSignInButton ()
	{
		Scene (RuntimePlatform.Android, "120");
		// Set after Scene's one frame but before the clock moves, so the sign-in attempt during
		// Run(1) fails.
		PlayGamesPlatform.Instance.signInFails = true;
		Engine.Run (1);
		Assert.Equal (new[] { "sign-in failed" }, PlayGamesPlatform.Instance.calls);
		Assert.True (controller.btnSignIn.activeSelf);
	}
}
