// A small working replacement of the voice record-and-play-back script (a microphone is a device):
// a recording lasts from StartRecording to StopRecordingAndPlay, at most delay seconds, and that length
// is played back through this object's AudioSource.
using System.Collections;
using UnityEngine;

public class SimpleSyncVolumeCS : MonoBehaviour
{
	public float delay = 5f;

	float recordStart;
	float recorded;

	public void StartRecording()
	{
		recordStart = Time.time;
		Debug.Log("Recording");
	}

	public void StopRecordingAndPlay()
	{
		recorded = System.Math.Min(Time.time - recordStart, delay);
		Debug.Log("Playing back " + recorded.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + " s");
		audio.Play();
		StartCoroutine("PlayBack");
	}

	IEnumerator PlayBack()
	{
		yield return new WaitForSeconds(recorded);
		audio.Stop();
	}
}
