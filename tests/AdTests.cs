/*
 * Drives the ad flow through "ads" commands, which choose the networks that report a video, then
 * clicks TriggerAd. A finished video adds 20 coins, and the coins label shows the new total. With
 * no video the alert opens and the coins stay the same.
 */
using UnityEngine;
using Xunit;

public class AdTests : GameTest
{
	[Fact]
	public void AFinishedVideoGives20CoinsAndNoVideoShowsTheAlert()
	{
		Start("Room");
		Run("ads applifier", "click Ads TriggerAd");
		Assert.Equal(20, PlayerPrefs.GetInt("Coins"));
		Assert.Contains("CoinsLabel text 20", Lines);

		// "ads none" comes first, so after it no network reports a video. The click must open
		// AlertNoVideo and leave the 20 coins.
		Run("ads none", "click Ads TriggerAd");
		Assert.True(Get("AlertNoVideo").activeSelf);
		Run("click Ads AlertNoVideoAviableClose");
		Assert.False(Get("AlertNoVideo").activeSelf);
		Assert.Equal(20, PlayerPrefs.GetInt("Coins"));
	}

	[Fact]
	public void OnlyTheFirstNetworkWithAVideoPlays()
	{
		Start("Room");
		// The logged order of videos shows which network is tried first: Applifier before
		// AdColony, and AdColony before Vungle. Each of the three runs pays once, so the total is
		// 3 × 20 = 60.
		Run("ads vungle", "ads adcolony", "ads applifier", "click Ads TriggerAd");
		Run("ads none", "ads vungle", "ads adcolony", "click Ads TriggerAd");
		Run("ads none", "ads vungle", "click Ads TriggerAd");
		Assert.Equal(new[] { "Applifier Impact video zone1", "AdColony video YOUR_ADCOLONY_ZONE_ID", "Vungle video" },
			Lines.FindAll(l => l.Contains(" video")));
		Assert.Equal(60, PlayerPrefs.GetInt("Coins"));
	}

	[Fact]
	public void ASkippedApplifierVideoGivesNothing()
	{
		Start("Room");
		// A skipped video is still logged as played but must add no coins.
		ApplifierImpactMobile.skipped = true;
		Run("ads applifier", "click Ads TriggerAd");
		Assert.Contains("Applifier Impact video zone1", Lines);
		Assert.Equal(0, PlayerPrefs.GetInt("Coins"));
	}
}
