using System.Collections.Generic;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts each test from no saved data and no ad videos; the scene runs as the start builds it.
/// </summary>
public abstract class GameTest
{
	protected GameTest()
	{
		PlayerPrefs.DeleteAll();
		AdColony.hasVideo = ApplifierImpactMobile.hasVideo = VungleAd.hasVideo = ApplifierImpactMobile.skipped = false;
	}

	protected static List<string> Lines { get { return Engine.Lines; } }

	/// <summary>
	/// Loads the scene, lets set change inspector values, then runs the first frame.
	/// </summary>
	protected static void Start(string scene, System.Action set = null)
	{
		Scenes.Load(scene);
		set?.Invoke();
		Lines.Clear();
		Engine.Step();
	}

	protected static void Run(params string[] commands)
	{
		foreach (var command in commands)
			Host.Run(command);
	}

	protected static T Find<T>() where T : Object
	{
		return Object.FindObjectOfType<T>();
	}

	protected static GameObject Get(string name)
	{
		return Engine.Objects.Find(go => go.name == name);
	}
}
