// Stand-in for the Everyplay gameplay-recording plug-in, which is not here: it records nothing, and
// keeps and prints the recording state it is asked for. Supported and ready unless a test says not.
using UnityEngine;

public static class Everyplay
{
	public static bool supported = true;
	public static bool ready = true;
	public static bool recording;
	public static bool paused;
	public static bool sharingModalShown;

	public static bool IsSupported ()
	{
		return supported;
	}

	public static bool IsRecordingSupported ()
	{
		return supported;
	}

	public static bool IsReadyForRecording ()
	{
		return ready;
	}

	public static bool IsRecording ()
	{
		return recording;
	}

	public static bool IsPaused ()
	{
		return paused;
	}

	public static void StartRecording ()
	{
		recording = true;
		Debug.Log ("Everyplay: recording started");
	}

	public static void StopRecording ()
	{
		recording = paused = false;
		Debug.Log ("Everyplay: recording stopped");
	}

	public static void PauseRecording ()
	{
		paused = recording;
		Debug.Log ("Everyplay: recording paused");
	}

	public static void ResumeRecording ()
	{
		paused = false;
		Debug.Log ("Everyplay: recording resumed");
	}

	public static void ShowSharingModal ()
	{
		sharingModalShown = true;
		Debug.Log ("Everyplay: sharing modal shown");
	}
}
