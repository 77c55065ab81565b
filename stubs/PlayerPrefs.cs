// Stand-in for the Unity engine's PlayerPrefs: keys kept in memory, read from PlayerPrefs.json in
// the working directory at first use and written back by Save().
using System.Collections.Generic;
using System.IO;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		private const string fileName = "PlayerPrefs.json";
		private static Dictionary<string, object> values;

		/// <summary>
		/// The file's form: one table for each type of value.
		/// </summary>
		private sealed class Stored
		{
			public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
			public Dictionary<string, float> floats { get; set; } = new Dictionary<string, float>();
			public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
		}

		private static Dictionary<string, object> Values
		{
			get
			{
				if (values == null)
				{
					values = new Dictionary<string, object>();
					if (File.Exists(fileName))
					{
						Stored stored = JsonSerializer.Deserialize<Stored>(File.ReadAllText(fileName));
						foreach (KeyValuePair<string, int> pair in stored.ints)
						{
							values[pair.Key] = pair.Value;
						}
						foreach (KeyValuePair<string, float> pair in stored.floats)
						{
							values[pair.Key] = pair.Value;
						}
						foreach (KeyValuePair<string, string> pair in stored.strings)
						{
							values[pair.Key] = pair.Value;
						}
					}
				}
				return values;
			}
		}

		public static void SetInt(string key, int value)
		{
			Values[key] = value;
		}

		public static void SetFloat(string key, float value)
		{
			Values[key] = value;
		}

		public static void SetString(string key, string value)
		{
			Values[key] = value;
		}

		/// <summary>
		/// A missing key, or one that holds another type, reads as the default.
		/// </summary>
		public static int GetInt(string key, int defaultValue = 0)
		{
			object value;
			return Values.TryGetValue(key, out value) && value is int ? (int)value : defaultValue;
		}

		public static float GetFloat(string key, float defaultValue = 0f)
		{
			object value;
			return Values.TryGetValue(key, out value) && value is float ? (float)value : defaultValue;
		}

		public static string GetString(string key, string defaultValue = "")
		{
			object value;
			return Values.TryGetValue(key, out value) && value is string ? (string)value : defaultValue;
		}

		public static void DeleteKey(string key)
		{
			Values.Remove(key);
		}

		public static void DeleteAll()
		{
			Values.Clear();
		}

		/// <summary>
		/// Writes the file only when Save is called; Unity also saves its prefs by itself when the
		/// application quits, which this stub never does, so keys set after the last Save are lost.
		/// </summary>
		public static void Save()
		{
			Stored stored = new Stored();
			foreach (KeyValuePair<string, object> pair in Values)
			{
				if (pair.Value is int)
				{
					stored.ints[pair.Key] = (int)pair.Value;
				}
				else if (pair.Value is float)
				{
					stored.floats[pair.Key] = (float)pair.Value;
				}
				else
				{
					stored.strings[pair.Key] = (string)pair.Value;
				}
			}
			JsonSerializerOptions options = new JsonSerializerOptions { WriteIndented = true, Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
			File.WriteAllText(fileName, JsonSerializer.Serialize(stored, options));
		}
	}
}
