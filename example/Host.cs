using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Does the engine's part for a typed command: input or a message, then at least one frame.
/// </summary>
public static class Host
{
	public static void Run(string line)
	{
		var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
			return;
		string arg = words.Length > 1 ? words[1] : null;
		switch (words[0])
		{
			case "click":
				GameObject.Find(arg).SendMessage(words.Length > 2 ? words[2] : "OnClick");
				break;
			case "press":
			case "release":
				GameObject.Find(arg).SendMessage("OnPress", words[0] == "press");
				break;
			case "touch":
				Input.TouchDown(Point(words));
				break;
			case "move":
				Input.TouchMove(Point(words));
				break;
			case "lift":
				Input.TouchUp();
				break;
			case "key":
				Input.PressKey(Enum.Parse<KeyCode>(arg));
				Engine.Step();
				break;
			case "wait":
				Engine.Wait(float.Parse(arg, CultureInfo.InvariantCulture));
				return;
			case "ads":
				AdColony.hasVideo = arg != "none" && (AdColony.hasVideo || arg == "adcolony");
				ApplifierImpactMobile.hasVideo = arg != "none" && (ApplifierImpactMobile.hasVideo || arg == "applifier");
				VungleAd.hasVideo = arg != "none" && (VungleAd.hasVideo || arg == "vungle");
				break;
			default:
				Console.Error.WriteLine("unknown command: " + line);
				return;
		}
		Engine.Step();
	}

	/// <summary>
	/// "X Y" in screen pixels, or an object's name for its centre on screen.
	/// </summary>
	static Vector2 Point(string[] words)
	{
		if (words.Length > 2)
			return new Vector2(float.Parse(words[1], CultureInfo.InvariantCulture), float.Parse(words[2], CultureInfo.InvariantCulture));
		return Camera.main.WorldToScreenPoint(GameObject.Find(words[1]).transform.position);
	}
}
