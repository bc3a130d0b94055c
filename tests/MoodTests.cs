/*
 * Checks MoodManager values and what the cat does with them. These include the idle animation
 * after ten seconds, low energy and hunger cases, sleep, care buttons, the energy buttons, the
 * Back key, cleanliness carried from the bath, and the strobe light. SetMood runs inside Start,
 * before the first frame reads the values.
 */
using UnityEngine;
using Xunit;

public class MoodTests : GameTest
{
	static void SetMood(float energy, float hunger)
	{
		Find<MoodManager>().Energy = energy;
		Find<MoodManager>().Hunger = hunger;
	}

	[Fact]
	public void TenIdleSecondsPlayARandomAnimation()
	{
		Start("Room", () => SetMood(5, 5));
		// Until 9.9 seconds pass, no animation plays. At 10.1 seconds one of three random idle
		// animations has played.
		Run("wait 9.9");
		Assert.DoesNotContain(Lines, l => l.StartsWith("Cat plays"));
		Run("wait 0.2");
		Assert.Contains(Lines.Find(l => l.StartsWith("Cat plays")), new[] { "Cat plays beat", "Cat plays Itching", "Cat plays headrotate" });
	}

	[Fact]
	public void LowEnergyYawnsAndLowHungerPlaysTheSound()
	{
		// With energy at 2 the idle animation is zevaet. With hunger at 2 only the hunger sound
		// plays, once, and no animation.
		Start("Room", () => SetMood(2, 5));
		Run("wait 10.1");
		Assert.Contains("Cat plays zevaet", Lines);

		Start("Room", () => SetMood(5, 2));
		Run("wait 10.1");
		Assert.Single(Lines, "HungerSound sound on");
		Assert.DoesNotContain(Lines, l => l.StartsWith("Cat plays"));
	}

	[Fact]
	public void InputResetsTheIdleTimerAndASleepingCatStaysStill()
	{
		Start("Room", () => SetMood(2, 5));
		// The touch at 9 seconds restarts the idle count. After 18 seconds only 9 are idle, and
		// 1.1 more passes the 10-second mark.
		Run("wait 9", "touch 700 450", "lift", "wait 9");
		Assert.DoesNotContain("Cat plays zevaet", Lines);
		Run("wait 1.1");
		Assert.Contains("Cat plays zevaet", Lines);

		// The SleepTime key set to 1 makes the cat start with Sleep. After that the idle timer
		// must play nothing, so Sleep is the only line.
		PlayerPrefs.SetInt("SleepTime", 1);
		Start("Room", () => SetMood(5, 5));
		Assert.Contains("Cat plays Sleep", Lines);
		Run("wait 10.1");
		Assert.Single(Lines, l => l.StartsWith("Cat plays"));
	}

	[Fact]
	public void CareForwardersRaiseHungerAndHappyByTheirAmount()
	{
		Start("Room");
		var mood = Find<MoodManager>();
		// Finds every cntrl method whose name starts with moodmanagerAdd and reads the amount from
		// the rest of the name. "moodmanagerAddHunger" is 20 characters long and
		// "moodmanagerAddHappy" is 19, so a name ending in Hunger10 would have to raise Hunger by
		// exactly 10.
		foreach (var method in typeof(cntrl).GetMethods())
		{
			if (!method.Name.StartsWith("moodmanagerAdd"))
				continue;
			bool hunger = method.Name.Contains("Hunger");
			float before = hunger ? mood.Hunger : mood.Happy;
			Run("click Cat " + method.Name);
			Assert.Equal(before + float.Parse(method.Name.Substring(hunger ? 20 : 19)), hunger ? mood.Hunger : mood.Happy);
		}
		// The logged status line after all the clicks must show the summed totals.
		Assert.Contains("Energy 2, Hunger 150, Happy 218, Cleanliness 20", Lines);
	}

	[Fact]
	public void EnergyButtonsAdd10And10And20()
	{
		Start("Room");
		Assert.Contains("EnergyBar fill 0.5", Lines);
		// The three clicks add 10, 10 and 20, so an energy of 2 at start ends at 42.
		Run("click EnergyButton onClickEnergyAdd", "click EnergyBar onClickEnergy", "click EnergyBonus");
		Assert.Equal(42, Find<MoodManager>().Energy);
	}

	[Fact]
	public void BackKeyClosesTheOpenPanelThenQuits()
	{
		Start("Room");
		Lines.Clear();
		// The first Escape closes the panel that the click opened and must not quit. The second
		// Escape quits. No message may go without a receiver.
		Run("click Back PanelNum1", "key Escape");
		Assert.False(Engine.Quit);
		Run("key Escape");
		Assert.True(Engine.Quit);
		Assert.Contains("Application.Quit", Lines);
		Assert.DoesNotContain(Lines, l => l.EndsWith("has no receiver!"));
	}

	[Fact]
	public void TheBathsCleaningIsKeptForTheRoomsCoat()
	{
		Start("Bath");
		// One touch and three strokes make four bubbles: 20 + 4 × 3 = 32. The Room keeps that
		// value, and since 32 is at or above 30 the coat stays clean.
		Run("press Soap", "touch TouchBody", "move 380 150", "move 420 140", "move 400 330");
		Start("Room");
		Assert.Contains("Energy 5, Hunger 5, Happy 50, Cleanliness 32", Lines);
		Assert.Contains("DogModel material Coat0", Lines);
		Assert.DoesNotContain("DogModel material CoatDirty", Lines);
	}

	[Fact]
	public void StrobeLightGoesOffAndOnEveryHalfSecond()
	{
		Start("Room");
		Run("wait 1");
		// In one second the light turns off, on and off again.
		Assert.Equal(new[] { "Strobe light off", "Strobe light on", "Strobe light off" }, Lines.FindAll(l => l.StartsWith("Strobe")));
	}
}
