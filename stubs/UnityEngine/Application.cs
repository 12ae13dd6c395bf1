// Stand-in for Unity's Application, Debug and PlayerPrefs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Application
	{
		internal static int? levelToLoad;

		public static int loadedLevel { get; internal set; }

		// The level is loaded at the end of the frame, by the Host.
		public static void LoadLevel(int index)
		{
			levelToLoad = index;
		}

		public static void Quit()
		{
			Debug.Log("Application.Quit");
		}

		public static void OpenURL(string url)
		{
			Debug.Log("Application.OpenURL " + url);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Host.Log.Add("" + message);
			Console.WriteLine(message);
		}
	}

	// Kept in a text file in the working directory, so values saved survive a restart.
	public static class PlayerPrefs
	{
		const string FileName = "PlayerPrefs.txt";
		static Dictionary<string, int> values;

		static Dictionary<string, int> Values
		{
			get
			{
				if (values == null)
				{
					values = File.Exists(FileName)
						? File.ReadAllLines(FileName).Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1]))
						: new Dictionary<string, int>();
				}
				return values;
			}
		}

		public static int GetInt(string key)
		{
			return Values.TryGetValue(key, out int value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			Values[key] = value;
		}

		public static bool HasKey(string key)
		{
			return Values.ContainsKey(key);
		}

		public static void Save()
		{
			File.WriteAllLines(FileName, Values.Select(pair => pair.Key + "=" + pair.Value));
		}

		public static void DeleteAll()
		{
			Values.Clear();
		}
	}
}
