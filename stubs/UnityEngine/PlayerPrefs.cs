// A plain stand-in for the Unity engine: PlayerPrefs kept as key=value lines in PlayerPrefs.txt in
// the folder the game runs in, read at first use and written by Save.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		const string FileName = "PlayerPrefs.txt";
		static Dictionary<string, string> values;

		static Dictionary<string, string> Values
		{
			get
			{
				if (values == null)
					values = File.Exists(FileName)
						? File.ReadAllLines(FileName).Where(line => line.Contains('=')).Select(line => line.Split('=')).ToDictionary(kv => kv[0], kv => kv[1])
						: new Dictionary<string, string>();
				return values;
			}
		}

		public static bool HasKey(string key)
		{
			return Values.ContainsKey(key);
		}

		public static int GetInt(string key)
		{
			return Values.TryGetValue(key, out var value) ? int.Parse(value) : 0;
		}

		public static void SetInt(string key, int value)
		{
			Values[key] = value.ToString(CultureInfo.InvariantCulture);
		}

		public static float GetFloat(string key)
		{
			return Values.TryGetValue(key, out var value) ? float.Parse(value, CultureInfo.InvariantCulture) : 0f;
		}

		public static void SetFloat(string key, float value)
		{
			Values[key] = value.ToString(CultureInfo.InvariantCulture);
		}

		public static void Save()
		{
			File.WriteAllLines(FileName, Values.Select(kv => kv.Key + "=" + kv.Value));
		}

		public static void DeleteAll()
		{
			Values.Clear();
			File.Delete(FileName);
		}
	}
}
