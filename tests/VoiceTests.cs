/*
 * Checks the record button: a press starts recording, and a release plays the recording back and
 * makes the cat sit.
 */
using Xunit;

public class VoiceTests : GameTest
{
	[Fact]
	public void PressListensAndRecordsReleasePlaysBackAndSits()
	{
		Start("Room");
		Run("press RecordButton");
		Assert.Equal(new[] { "Recording", "Cat plays rec" }, Lines.GetRange(Lines.Count - 2, 2));
		Run("wait 1", "release RecordButton");
		// After one second the playback runs for the logged length, and the voice sound stops
		// within 1.1 seconds.
		Assert.Equal(new[] { "Playing back 1.02 s", "Voice sound on", "Cat plays sit" }, Lines.GetRange(Lines.Count - 3, 3));
		Run("wait 1.1");
		Assert.Contains("Voice sound off", Lines);
	}

	[Fact]
	public void HeldPastDelayPlaysBackAtDelayAndTheReleaseOnlySits()
	{
		Start("Room");
		// Held for 5 seconds, the recording plays back without a release. The later release only
		// sits.
		Run("press RecordButton", "wait 5");
		Assert.Contains("Playing back 5.00 s", Lines);
		Lines.Clear();
		Run("release RecordButton");
		Assert.Equal(new[] { "Cat plays sit" }, Lines.ToArray());
	}
}
