/*
 * Works as a hold-to-record button. A press starts recording and calls dogtalk.Hear. A release
 * stops the recording, plays it and calls dogtalk.Sit. Update stops the recording on its own after
 * ssVolume.delay seconds.
 */
using UnityEngine;

public class UIRecordButton : MonoBehaviour {
	public SimpleSyncVolumeCS ssVolume;
    public cntrl dogtalk;

	private float recordingTime;
	private float timePassed;
	private bool recording;

	// Use this for initialization
	void Start () {
		// Without ssVolume the component removes itself. The OnClick message below is still sent
		// this frame, because Destroy takes effect later.
		if (ssVolume != null)
			recordingTime = ssVolume.delay;
		else
			Destroy (this);
		
		SendMessage("OnClick");
    }
	
	void OnPress (bool isDown)
	{
		if (isDown) { 
			timePassed = 0;
			recording = true;
			
			ssVolume.StartRecording ();
            dogtalk.Hear();
		}
		else {
            Stop();
            dogtalk.Sit();
		}
    }
	
	void Stop ()
	{
		// This check stops a release that comes after the timeout from stopping the recording a
		// second time.
		if (recording) {
			recording = false;
			ssVolume.StopRecordingAndPlay ();
        }
	}
	
	// Update is called once per frame
	void Update () {
		if (recording) {
			timePassed += Time.deltaTime;
			if (timePassed >= recordingTime) 
				Stop ();
		}
	}
}
