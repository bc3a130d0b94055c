// A plain stand-in for the Unity engine: the scene, the frame loop, messages found by reflection,
// coroutines, and the lines a player would see or hear. A host (example/) builds scenes and runs frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public static class Engine
	{
		public static readonly List<GameObject> Objects = new List<GameObject>();
		public static readonly List<string> Lines = new List<string>();
		public static bool Loading { get; private set; }
		public static bool Quit { get; internal set; }

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator steps;
			public float wake;
		}

		static readonly List<Routine> routines = new List<Routine>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		public static void Print(string line)
		{
			Lines.Add(line);
			Console.WriteLine(line);
		}

		/// <summary>
		/// Unloads the scene that runs, lets build create every object of the new one, then sends
		/// Awake and OnEnable to each component of its active objects.
		/// </summary>
		public static void Load(Action build)
		{
			foreach (var go in Objects.Where(go => go.activeInHierarchy).ToList())
				SendAll(go, "OnDisable");
			Objects.Clear();
			routines.Clear();
			Physics.Reset();
			Resources.prefabs.Clear();
			Input.Reset();
			Time.frameCount = 0;
			Quit = false;
			Loading = true;
			try
			{
				build();
			}
			finally
			{
				Loading = false;
			}
			foreach (var c in Objects.SelectMany(go => go.components).ToList())
				if (c.gameObject.activeInHierarchy)
					Wake(c);
		}

		/// <summary>
		/// One frame: input, Start where due, Update, coroutines, physics.
		/// </summary>
		public static void Step()
		{
			Time.frameCount++;
			Input.Frame();
			var live = Live();
			foreach (var c in live.Where(c => !c.started))
			{
				c.started = true;
				Send(c, "Start");
			}
			foreach (var c in live)
				if (IsLive(c))
					Send(c, "Update");
			foreach (var r in routines.ToList())
			{
				if (!IsLive(r.owner))
					routines.Remove(r);
				else if (Time.time >= r.wake - 0.0001f)
					Advance(r);
			}
			Physics.Step();
		}

		public static void Wait(float seconds)
		{
			for (float t = 0; t < seconds - 0.0001f && !Quit; t += Time.deltaTime)
				Step();
		}

		/// <summary>
		/// The components of the scene's active objects.
		/// </summary>
		internal static IEnumerable<Component> Active()
		{
			return Objects.Where(go => go.activeInHierarchy).SelectMany(go => go.components);
		}

		static List<Component> Live()
		{
			return Active().Where(c => !(c is Behaviour b) || b.enabled).ToList();
		}

		static bool IsLive(Component c)
		{
			return Objects.Contains(c.gameObject) && c.gameObject.activeInHierarchy && c.gameObject.components.Contains(c) && (!(c is Behaviour b) || b.enabled);
		}

		internal static void Wake(GameObject go)
		{
			foreach (var c in go.components.ToList())
				Wake(c);
		}

		internal static void Wake(Component c)
		{
			if (!c.awake)
			{
				c.awake = true;
				Send(c, "Awake");
			}
			if (!(c is Behaviour b) || b.enabled)
				Send(c, "OnEnable");
		}

		internal static void SendAll(GameObject go, string message, object value = null)
		{
			foreach (var c in go.components.ToList())
				if (!(c is Behaviour b) || b.enabled)
					Send(c, message, value);
		}

		internal static MethodInfo Find(Type type, string name)
		{
			if (!methods.TryGetValue((type, name), out var method))
			{
				for (var t = type; method == null && t != null; t = t.BaseType)
					method = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= 1);
				methods[(type, name)] = method;
			}
			return method;
		}

		/// <summary>
		/// Calls the message method of that name on the component, private or not; false if it has none.
		/// </summary>
		internal static bool Send(Component c, string name, object value = null)
		{
			var method = Find(c.GetType(), name);
			if (method == null)
				return false;
			try
			{
				method.Invoke(c, method.GetParameters().Length == 1 ? new[] { value } : null);
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
			return true;
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator steps)
		{
			var routine = new Routine { owner = owner, steps = steps };
			routines.Add(routine);
			Advance(routine);
		}

		static void Advance(Routine r)
		{
			if (!r.steps.MoveNext())
				routines.Remove(r);
			else
				r.wake = Time.time + (r.steps.Current is WaitForSeconds w ? w.seconds : Time.deltaTime);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Time
	{
		internal static int frameCount;

		public static float deltaTime { get { return 0.02f; } }
		public static float time { get { return frameCount * deltaTime; } }
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Engine.Print(message == null ? "Null" : message.ToString());
		}
	}

	public enum RuntimePlatform
	{
		Android
	}

	public static class Application
	{
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }

		public static void Quit()
		{
			Engine.Print("Application.Quit");
			Engine.Quit = true;
		}
	}

	public static class Screen
	{
		public const int width = 800;
		public const int height = 480;
		public static int sleepTimeout;
	}

	public static class Resources
	{
		internal static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();

		/// <summary>
		/// Takes a scene-built object out of the scene and keeps it as the prefab of that name.
		/// </summary>
		public static void Add(string name, GameObject prefab)
		{
			Engine.Objects.Remove(prefab);
			prefabs[name] = prefab;
		}

		public static Object Load(string path)
		{
			prefabs.TryGetValue(path, out var prefab);
			return prefab;
		}
	}
}
