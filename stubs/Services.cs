// Stand-in for the Unity engine (UnityEngine, UnityEngine.SceneManagement, UnityEngine.UI):
// PlayerPrefs, Input, Time, Application, Debug and scene loading. Not Unity: only the members the game's scripts call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	// Kept in memory for the run, across scene loads.
	public static class PlayerPrefs
	{
		internal static readonly SortedDictionary<string, int> entiers = new SortedDictionary<string, int>(StringComparer.Ordinal);
		internal static readonly SortedDictionary<string, string> textes = new SortedDictionary<string, string>(StringComparer.Ordinal);

		public static int GetInt(string key)
		{
			return entiers.TryGetValue(key, out int valeur) ? valeur : 0;
		}

		public static void SetInt(string key, int value)
		{
			entiers[key] = value;
		}

		public static string GetString(string key)
		{
			return textes.TryGetValue(key, out string valeur) ? valeur : "";
		}

		public static void SetString(string key, string value)
		{
			textes[key] = value;
		}
	}

	public enum KeyCode
	{
		UpArrow = 273,
		DownArrow = 274,
		RightArrow = 275,
		LeftArrow = 276
	}

	// The keys held are fed by the start.
	public static class Input
	{
		public static bool GetKey(KeyCode key)
		{
			return Moteur.touches.Contains(key);
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
	}

	public static class Application
	{
		/// <summary>
		/// Only stored here; Unity paces frames by it.
		/// </summary>
		public static int targetFrameRate { get; set; }

		/// <summary>
		/// A built Unity player closes; this stub only sets a flag.
		/// </summary>
		public static void Quit()
		{
			Moteur.quitte = true;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name { get; internal set; }
	}

	// A load takes effect at the end of the frame.
	public static class SceneManager
	{
		public static void LoadScene(string sceneName)
		{
			Moteur.scene_a_charger = sceneName;
		}

		public static Scene GetActiveScene()
		{
			return new Scene { name = Moteur.scene_active };
		}
	}
}

namespace UnityEngine.UI
{
	// The scripts name this namespace (using UnityEngine.UI;) and call nothing in it.
	internal static class Espace
	{
	}
}
