/*
 * Checks the splash, sound and record-button scripts by building scenes through Engine's
 * registered builders or by hand, stepping the simulated clock, and reading back object state and
 * Everyplay's static flags. Each test starts from EngineTest's reset, so Everyplay is supported
 * and ready unless a test clears those flags.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class SceneTests : EngineTest
{
	[Fact]
	public void SplashOpensMainAfterTwoSeconds ()
	{
		Engine.scenes ["Splash"] = () => new GameObject ("Splash").AddComponent<SplashController> ();
		// A bare object is enough, since only the scene name and the splash's removal are checked.
		Engine.scenes ["Main"] = () => new GameObject ("Menu");
		SceneManager.LoadScene ("Splash");
		// At 1.9 s Splash is still loaded and by 2.1 s Main is, so the switch is expected in
		// between.
		Engine.Run (1.9);
		Assert.Equal ("Splash", Engine.scene);
		Engine.Run (0.2);
		Assert.Equal ("Main", Engine.scene);
		// LoadScene drops every object not marked persistent, so no live SplashController is left
		// to find.
		Assert.Null (Object.FindObjectOfType<SplashController> ());
	}

	[Fact]
	public void SoundHolderPlaysMutesAndStaysSingle ()
	{
		SoundControl made = null;
		Engine.scenes ["Main"] = () => {
			made = new GameObject ("Sound").AddComponent<SoundControl> ();
			made.main = new GameObject ("main").AddComponent<AudioSource> ();
			made.fx = new GameObject ("fx").AddComponent<AudioSource> ();
			made.click = new GameObject ("click").AddComponent<AudioSource> ();
			// main is started in the builder, after Awake but before Start, and the first frame is
			// expected to leave main stopped and fx playing.
			made.main.Play ();
		};
		SceneManager.LoadScene ("Main");
		// Read before any frame, so the instance is expected to be set during AddComponent.
		SoundControl sound = SoundControl.instance;
		Engine.Run (0);
		Assert.False (sound.main.isPlaying);
		Assert.True (sound.fx.isPlaying);

		sound.PlayMain ();
		sound.StopFx ();
		sound.PlayClick ();
		Assert.True (sound.main.isPlaying && sound.click.isPlaying);
		Assert.False (sound.fx.isPlaying);
		sound.StopMain ();
		sound.PlayFx ();
		Assert.False (sound.main.isPlaying);
		Assert.True (sound.fx.isPlaying);

		sound.SoundOff ();
		Assert.True (sound.main.mute && sound.fx.mute && sound.click.mute);
		sound.SoundOn ();
		Assert.False (sound.main.mute || sound.fx.mute || sound.click.mute);

		// Loading Main again builds a second SoundControl into made; the first is expected to stay
		// the instance and the new one's fx not to play.
		SceneManager.LoadScene ("Main");
		Engine.Run (0);
		Assert.Same (sound, SoundControl.instance);
		Assert.NotSame (sound, made);
		Assert.False (made.fx.isPlaying);
	}

	/// <summary>
	/// Text sits on btnRecord itself, which is where GetComponentInChildren looks; Run(0) gives the
	/// script its Start.
	/// </summary>
	static Record RecordButton ()
	{
		Record record = new GameObject ("Record").AddComponent<Record> ();
		record.btnRecord = new GameObject ("btnRecord");
		record.btnRecord.AddComponent<Text> ();
		Engine.Run (0);
		return record;
	}

	[Fact]
	public void RecordButtonTogglesRecording ()
	{
		Record record = RecordButton ();
		Text label = record.btnRecord.GetComponentInChildren<Text> ();
		Assert.True (record.btnRecord.activeSelf);

		record.StartRecord ();
		Assert.True (Everyplay.recording);
		Assert.Equal ("Pause", label.text);
		// Engine.Run never sends OnApplicationPause, so the test calls it by hand.
		record.OnApplicationPause (true);
		Assert.True (Everyplay.paused);
		record.OnApplicationPause (false);
		Assert.False (Everyplay.paused);

		// A second StartRecord is expected to stop recording, show the sharing modal and set the
		// label back to "Record".
		record.StartRecord ();
		Assert.False (Everyplay.recording);
		Assert.True (Everyplay.sharingModalShown);
		Assert.Equal ("Record", label.text);
	}

	[Fact]
	public void RecordButtonHiddenWhereUnsupportedAndIdleWhereNotReady ()
	{
		Everyplay.supported = false;
		Assert.False (RecordButton ().btnRecord.activeSelf);

		Everyplay.supported = true;
		Everyplay.ready = false;
		Record record = RecordButton ();
		record.StartRecord ();
		Assert.False (Everyplay.recording);
		// When not ready, StartRecord is expected to leave recording off and never set the label,
		// which stays null.
		Assert.Null (record.btnRecord.GetComponentInChildren<Text> ().text);
	}
}
