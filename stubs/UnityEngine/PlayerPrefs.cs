// Stand-in for Unity: PlayerPrefs kept in a JSON file (FilePath, settable by the host), written on every change.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		private sealed class Store
		{
			public Dictionary<string, int> Ints { get; set; } = new Dictionary<string, int>();
			public Dictionary<string, string> Strings { get; set; } = new Dictionary<string, string>();
		}

		private static readonly object Gate = new object();
		private static Store _store;
		private static string _loadedFrom;

		public static string FilePath { get; set; } = Path.Combine(Directory.GetCurrentDirectory(), "PlayerPrefs.json");

		private static Store Prefs
		{
			get
			{
				if (_loadedFrom != FilePath)
				{
					_loadedFrom = FilePath;
					_store = File.Exists(FilePath) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(FilePath)) : new Store();
				}
				return _store;
			}
		}

		public static bool HasKey(string key)
		{
			lock (Gate) return Prefs.Ints.ContainsKey(key) || Prefs.Strings.ContainsKey(key);
		}

		public static int GetInt(string key, int defaultValue = 0)
		{
			lock (Gate) return Prefs.Ints.TryGetValue(key, out var v) ? v : defaultValue;
		}

		public static string GetString(string key, string defaultValue = "")
		{
			lock (Gate) return Prefs.Strings.TryGetValue(key, out var v) ? v : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			// Each set rewrites the whole file at once, whereas Unity keeps changes in memory
			// until Save or quit.
			lock (Gate) { Prefs.Ints[key] = value; Save(); }
		}

		public static void SetString(string key, string value)
		{
			lock (Gate) { Prefs.Strings[key] = value; Save(); }
		}

		public static void Save()
		{
			lock (Gate) File.WriteAllText(FilePath, JsonSerializer.Serialize(Prefs));
		}
	}
}
