/*
 * Checks how the cat reacts to touch commands: a tap on a part, a long tap, a swipe, or a drag
 * that starts on the head or body. Plays clears the log, runs the commands, and returns only the
 * animation names.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class TouchTests : GameTest
{
	/// <summary>
	/// The animations the cat plays while the commands run.
	/// </summary>
	static List<string> Plays(params string[] commands)
	{
		Lines.Clear();
		Run(commands);
		// "Cat plays " is 10 characters long, so Substring(10) leaves just the name.
		return Lines.FindAll(l => l.StartsWith("Cat plays ")).ConvertAll(l => l.Substring(10));
	}

	[Fact]
	public void TapsLongTapSwipesAndDragsPlayTheCatsAnimations()
	{
		Start("Room");
		Assert.Equal(new[] { "LeftFoot" }, Plays("touch PawLeft", "lift"));
		Assert.Equal(new[] { "RightFoot" }, Plays("touch PawRight", "lift"));
		Assert.Equal(new[] { "uholev" }, Plays("touch EarLeft", "lift"));
		Assert.Equal(new[] { "uhoprav" }, Plays("touch EarRight", "lift"));
		Assert.Equal(new[] { "headrotate" }, Plays("touch TouchHead", "lift"));
		Assert.Contains(Plays("touch Nose", "lift")[0], new[] { "beat", "Sneeze" });
		// Holding the touch for 1.2 seconds still gives the tap animation.
		Assert.Equal(new[] { "headrotate" }, Plays("touch TouchHead", "wait 1.2", "lift"));
		Assert.Equal(new[] { "SwipeLeft" }, Plays("touch 500 450", "move 300 450", "lift"));
		Assert.Equal(new[] { "SwipeRight" }, Plays("touch 300 450", "move 500 450", "lift"));
		Assert.Equal(new[] { "up" }, Plays("touch 700 300", "move 700 450", "lift"));
		Assert.Equal(new[] { "FullDown" }, Plays("touch 500 450", "move 470 450", "lift"));
		// A drag from the head plays headtouch, then sit on lift. A drag from the body plays
		// bodytouch, then bodytouchBack.
		Assert.Equal(new[] { "headtouch", "sit" }, Plays("touch TouchHead", "move 400 470", "wait 1", "lift"));
		Assert.Equal(new[] { "bodytouch", "bodytouchBack" }, Plays("touch TouchBody", "move 600 160", "wait 1", "lift"));
	}

	[Fact]
	public void ASleepingCatIgnoresTheGuardedTouches()
	{
		PlayerPrefs.SetInt("SleepTime", 1);
		Start("Room");
		Assert.Contains("Cat plays Sleep", Lines);
		// While asleep, the paw tap plays nothing. The body drag plays only its end animation, and
		// swipes still work.
		Assert.Empty(Plays("touch PawLeft", "lift"));
		Assert.Equal(new[] { "bodytouchBack" }, Plays("touch TouchBody", "move 600 160", "wait 1", "lift"));
		Assert.Equal(new[] { "SwipeLeft" }, Plays("touch 500 450", "move 300 450", "lift"));
	}

	[Fact]
	public void SwipesPastEightyPixelsGoLeftRightOrUpAndTheRestFullDown()
	{
		Start("Room");
		// A swipe counts only past 80 pixels. A move from 500 to 420 is 80 pixels, so it gives
		// FullDown, while 419 is 81 pixels and gives SwipeLeft. The right swipe ignores the
		// 100-pixel drop in y. A move down gives FullDown, not a swipe.
		Assert.Equal(new[] { "FullDown" }, Plays("touch 500 450", "move 420 450", "lift"));
		Assert.Equal(new[] { "SwipeLeft" }, Plays("touch 500 450", "move 419 450", "lift"));
		Assert.Equal(new[] { "FullDown" }, Plays("touch 300 450", "move 380 450", "lift"));
		Assert.Equal(new[] { "SwipeRight" }, Plays("touch 300 450", "move 381 350", "lift"));
		Assert.Equal(new[] { "FullDown" }, Plays("touch 700 300", "move 700 380", "lift"));
		Assert.Equal(new[] { "up" }, Plays("touch 700 300", "move 700 381", "lift"));
		Assert.Equal(new[] { "FullDown" }, Plays("touch 700 450", "move 700 300", "lift"));
	}

	[Fact]
	public void ADragThatBeganOffTheCatEndsSilently()
	{
		Start("Room");
		// A drag that starts at 700, 450 is off the cat. It plays nothing and logs no Drag End,
		// even after a head drag has run.
		Assert.Empty(Plays("touch 700 450", "move 600 450", "wait 1", "lift"));
		Plays("touch TouchHead", "move 400 470", "wait 1", "lift");
		Assert.Empty(Plays("touch 700 450", "move 600 450", "wait 1", "lift"));
		Assert.DoesNotContain(Lines, l => l.StartsWith("Drag End"));
	}

	[Fact]
	public void InTheBathTheSpongeFollowsTheFingerAndGoesBack()
	{
		Start("Bath");
		var sponge = Get("Sponge").transform;
		var home = sponge.position;
		// At the camera's 100 pixels per unit, moving 100 pixels right and up moves the sponge one
		// unit in x and y. Lifting sends the sponge home, and touches reach the cat again.
		Run("touch Sponge", "move 400 240");
		Assert.Equal(new Vector3(0, 0, 2), sponge.position);
		Run("move 500 340");
		Assert.Equal(new Vector3(1, 1, 2), sponge.position);
		Run("lift");
		Assert.Equal(home, sponge.position);
		Assert.Equal(new[] { "LeftFoot" }, Plays("touch PawLeft", "lift"));
	}
}
