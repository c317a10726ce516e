// Stand-in for the Unity engine's host-facing statics: Time, Screen, Application, PlayerPrefs.
// The host (stubs/Player or a test) sets the screen size, the data paths and the frame time.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		static readonly Stopwatch clock = Stopwatch.StartNew();
		/// <summary>The fixed length of a frame, set by the host.</summary>
		public static float frameDuration = 1f / 30f;
		public static float timeScale = 1f;
		public static float time { get; private set; }
		public static float deltaTime { get; private set; }
		public static int frameCount { get; private set; }
		public static float realtimeSinceStartup { get { return (float)clock.Elapsed.TotalSeconds; } }
		internal static void Advance()
		{
			deltaTime = frameDuration * timeScale;
			time += deltaTime;
			frameCount++;
		}
		internal static void ResetClock() { time = 0; deltaTime = 0; frameCount = 0; }
	}

	public static class Screen
	{
		public static int width { get; private set; } = 1280;
		public static int height { get; private set; } = 720;
		public static void SetResolution(int w, int h, bool fullscreen) { width = w; height = h; }
	}

	public enum LogType { Error, Warning, Log, Exception }

	public static class Application
	{
		/// <summary>Where the game's data lies; the host points it at the game's own assembly, as Android gives the package path.</summary>
		public static string dataPath { get; set; } = AppContext.BaseDirectory;
		public static string persistentDataPath { get; set; } = Path.Combine(Path.GetTempPath(), "game-player");
		public static int loadedLevel { get { return 0; } }
		public static int levelCount { get { return 1; } }
		public delegate void LogCallback(string condition, string stackTrace, LogType type);
		public static event LogCallback logMessageReceived;
		public static void Quit() { PlayerLoop.quitRequested = true; }
		internal static void RaiseLog(string condition, LogType type) { logMessageReceived?.Invoke(condition, "", type); }
	}

	/// <summary>Kept in a file under Application.persistentDataPath; read at first use, written by Save.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, string> values;

		static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

		static Dictionary<string, string> Values
		{
			get
			{
				if (values == null)
				{
					values = new Dictionary<string, string>();
					if (File.Exists(FilePath))
						foreach (string line in File.ReadAllLines(FilePath))
						{
							int tab = line.IndexOf('\t');
							if (tab > 0) values[Uri.UnescapeDataString(line.Substring(0, tab))] = Uri.UnescapeDataString(line.Substring(tab + 1));
						}
				}
				return values;
			}
		}

		/// <summary>Forgets what is held in memory, so the next read comes from the file (a new start).</summary>
		public static void Reload() { values = null; }

		public static void Save()
		{
			Directory.CreateDirectory(Application.persistentDataPath);
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, string> p in Values) lines.Add(Uri.EscapeDataString(p.Key) + "\t" + Uri.EscapeDataString(p.Value));
			File.WriteAllLines(FilePath, lines);
		}

		public static void SetString(string key, string value) { if (key != null) Values[key] = "s" + value; }
		public static void SetInt(string key, int value) { if (key != null) Values[key] = "i" + value.ToString(CultureInfo.InvariantCulture); }
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue) { return Get(key, 's') ?? defaultValue; }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { string v = Get(key, 'i'); return v == null ? defaultValue : int.Parse(v, CultureInfo.InvariantCulture); }
		public static void DeleteKey(string key) { if (key != null) Values.Remove(key); }

		static string Get(string key, char type)
		{
			string v;
			if (key == null || !Values.TryGetValue(key, out v) || v.Length == 0 || v[0] != type) return null;
			return v.Substring(1);
		}
	}
}
