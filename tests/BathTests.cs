/*
 * Checks the bath tools: soap strokes, sponge presses on marked spots, and shower drops that fall
 * and wipe bubbles. Bubbles are counted by their clone name, and cleanliness is read from the
 * MoodManager. Each soap bubble in these tests adds 3 to a starting cleanliness of 20.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class BathTests : GameTest
{
	static GameObject[] Bubbles()
	{
		return Engine.Objects.Where(go => go.name == "bubblePrefab(Clone)").ToArray();
	}

	[Fact]
	public void SoapLeavesBubblesOnBodyAndHeadAndCleans()
	{
		Start("Bath");
		Run("press Soap", "touch TouchBody", "move TouchHead");
		// Two bubbles, one on TouchBody and one on TouchHead, give 20 + 2 × 3 = 26. Once Soap is
		// released, a new touch makes no bubble, so the count stays 2.
		Assert.Equal(new[] { "TouchBody", "TouchHead" }, Bubbles().Select(b => b.transform.parent.name));
		Assert.Equal(26, Find<MoodManager>().Cleanliness);
		Run("release Soap", "lift", "touch 450 160", "lift");
		Assert.Equal(2, Bubbles().Length);
	}

	[Fact]
	public void SoapBubblesAreMoreThanATenthApartAndAtMost25()
	{
		Start("Bath");
		// The move from x 450 to 459 is 9 pixels, which is 0.09 world units at the camera's 100
		// pixels per unit. That is too close for a second bubble.
		Run("press Soap", "touch 450 160", "wait 0.5", "move 459 160");
		Assert.Single(Bubbles());
		var first = Bubbles()[0];
		// Each of these moves is 11 pixels (0.11 units) from the one before. Together with the
		// first bubble, 24 moves make 25 bubbles.
		for (int i = 0; i < 24; i++)
			Run("move " + (355 + 11 * (i % 18)) + (i < 18 ? " 145" : " 115"));
		Assert.Equal(25, Bubbles().Length);
		Assert.Contains(first, Bubbles());
		// The move from the last x of 410 to 500 makes a 26th bubble, so the oldest one, first, is
		// removed to keep 25. Cleanliness counts all 26 bubbles: 20 + 26 × 3 = 98.
		Run("move 500 115");
		Assert.Equal(25, Bubbles().Length);
		Assert.DoesNotContain(first, Bubbles());
		Assert.Equal(20 + 26 * 3, Find<MoodManager>().Cleanliness);
	}

	[Fact]
	public void ThePressedSpongeLeavesOneBubbleOnEachSpot()
	{
		Start("Bath");
		// An unpressed sponge leaves no bubble and keeps the spot's create tag.
		Run("touch Sponge", "move SpotLeft", "lift");
		Assert.Empty(Bubbles());
		Assert.Equal("bubble_CreatePos", Get("SpotLeft").tag);

		// The pressed sponge comes back to SpotLeft after moving away. Only one bubble is left
		// there, at the spot's position, and the spot's tag changes to the delete tag.
		Run("press Sponge", "touch Sponge", "move SpotLeft", "move 100 100", "move SpotLeft", "lift");
		Assert.Equal(new[] { "SpotLeft" }, Bubbles().Select(b => b.transform.parent.name));
		Assert.Equal(Get("SpotLeft").transform.position, Bubbles()[0].transform.position);
		Assert.Equal("bubble_DeletePos", Get("SpotLeft").tag);
	}

	[Fact]
	public void ShowerDropsEveryFrameWithWaterSoundWhilePressed()
	{
		Start("Bath");
		// Counts the drops created while Shower is held through the wait. After release, the sound
		// stops and no more drops are created.
		Run("press Shower", "wait 0.1");
		Assert.Equal(6, Lines.Count(l => l == "dropsPrefab(Clone) created"));
		Assert.Contains("Shower sound on", Lines);
		Lines.Clear();
		Run("release Shower", "wait 0.1");
		Assert.Contains("Shower sound off", Lines);
		Assert.DoesNotContain("dropsPrefab(Clone) created", Lines);
	}

	[Fact]
	public void ADropRemovesTheBubbleItTouchesAndIsRemovedOnTheFloor()
	{
		Start("Bath");
		Run("press Soap", "touch TouchBody", "release Soap", "lift");
		// A short press lets drops fall. Within 1.5 seconds they must destroy the bubble they hit,
		// and then the drops are destroyed on the floor, in that order.
		Run("press Shower", "release Shower");
		Assert.Single(Bubbles());
		Run("wait 1.5");
		Assert.Empty(Bubbles());
		Assert.DoesNotContain(Engine.Objects, go => go.name == "dropsPrefab(Clone)");
		Assert.True(Lines.IndexOf("bubblePrefab(Clone) destroyed") < Lines.IndexOf("dropsPrefab(Clone) destroyed"));
	}
}
