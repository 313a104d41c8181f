using GooglePlayGames;
using UnityEngine;
using Xunit;

// The engine stand-in is global state, so tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Starts each test on a new player: no objects, scenes, saved values or sign-ins.
/// </summary>
public abstract class EngineTest
{
	protected EngineTest ()
	{
		Reset ();
	}

	protected static void Reset ()
	{
		Engine.Reset ();
		SoundControl.instance = null;
		GameServicesManager.Instance = null;
		PlayGamesPlatform.Instance = new PlayGamesPlatform ();
		Everyplay.supported = Everyplay.ready = true;
		Everyplay.recording = Everyplay.paused = Everyplay.sharingModalShown = false;
	}
}
