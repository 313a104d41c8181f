/*
 * Shows the record button only where Everyplay supports recording, and lets that one button toggle
 * recording; stopping opens the sharing modal, and app pause and resume also pause and resume
 * recording.
 */
using UnityEngine;
using UnityEngine.UI;

public class Record : MonoBehaviour {

	public GameObject btnRecord;
	
	private void Start() {

		// determines whether recording is supported in the current environment
		if (Everyplay.IsSupported() && Everyplay.IsRecordingSupported()) {
			btnRecord.SetActive(true);
			Debug.Log("EveryPlay recording is supported");
		} else {
			btnRecord.SetActive(false);
			Debug.Log("EveryPlay recording is not supported");
		}
	}
	
	public void StartRecord()
	{
		// The current recording state picks the branch, so each press alternates between stopping
		// and starting.
		if (Everyplay.IsRecording()) {
			Debug.Log("Recording is stoped");
			Everyplay.StopRecording();
			Everyplay.ShowSharingModal();
			btnRecord.GetComponentInChildren<Text>().text = "Record";
		} else if (Everyplay.IsReadyForRecording()) {
			Debug.Log("Recording started");
			Everyplay.StartRecording();
			btnRecord.GetComponentInChildren<Text>().text = "Pause";
		} else {
			Debug.Log("Device is not ready for recording.");
		}
	}
	
	public void OnApplicationPause(bool pause) {
		if (pause) {
			Everyplay.PauseRecording();
		} else if (Everyplay.IsPaused()) {
			Everyplay.ResumeRecording();
		}
	}
}
