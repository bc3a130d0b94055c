// Plain stand-ins for the three ad networks (AdColony, Applifier Impact, Vungle): ad services are not
// rebuilt. No network has a video until hasVideo is set (the start's `ads` command, or a test); showing
// one finishes it at once and calls that network's completion callback.
using System;
using System.Linq;
using UnityEngine;

public static class AdColony
{
	public static bool hasVideo;
	public static Action<bool> OnVideoFinished;
	static string[] zones = new string[0];

	public static void Configure(string appVersion, string appId, params string[] zoneIds)
	{
		zones = zoneIds;
	}

	public static bool IsVideoAvailable()
	{
		return IsVideoAvailable(zones.FirstOrDefault());
	}

	public static bool IsVideoAvailable(string zoneId)
	{
		return hasVideo && zones.Contains(zoneId);
	}

	public static void ShowVideoAd()
	{
		ShowVideoAd(zones.FirstOrDefault());
	}

	public static void ShowVideoAd(string zoneId)
	{
		Debug.Log("AdColony video " + zoneId);
		if (OnVideoFinished != null)
			OnVideoFinished(true);
	}
}

public static class ApplifierImpactMobile
{
	public static bool hasVideo;
	/// <summary>
	/// Whether the player skips the next videos; only a test sets it.
	/// </summary>
	public static bool skipped;
	static Action<string, bool> videoCompleted;

	public static void setVideoCompletedDelegate(Action<string, bool> handler)
	{
		videoCompleted = handler;
	}

	public static bool canShowImpact()
	{
		return hasVideo;
	}

	public static void showImpact(string zoneId)
	{
		Debug.Log("Applifier Impact video " + zoneId);
		if (videoCompleted != null)
			videoCompleted(zoneId, skipped);
	}
}

public class VungleAd
{
	static readonly VungleAd instance = new VungleAd();
	public static bool hasVideo;

	public static VungleAd Instance()
	{
		return instance;
	}

	public bool IsVideoAvailable()
	{
		return hasVideo;
	}

	public void PlayInterstitialAd()
	{
		Debug.Log("Vungle video");
	}
}
