// Stand-in for the Unity player's main loop: the example or a test, acting as the engine, builds
// levels, gives frames their touch or key, runs them and reads the log.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		static readonly Dictionary<int, Action> levels = new Dictionary<int, Action>();

		public static readonly List<string> Log = new List<string>();

		// Registers what builds level index, as its scene would.
		public static void Level(int index, Action build)
		{
			levels[index] = build;
		}

		public static void Load(int index)
		{
			foreach (GameObject go in GameObject.all.Where(go => !go.transform.root.gameObject.kept).ToList())
			{
				Object.Destroy(go);
			}
			Application.loadedLevel = index;
			if (levels.TryGetValue(index, out Action build))
			{
				build();
			}
		}

		// The next frame's touch, at a point in screen pixels.
		public static void Touch(TouchPhase phase, Vector2 screenPoint)
		{
			Input.touch = new Touch { phase = phase, position = screenPoint };
		}

		// The next frame's released key.
		public static void KeyUp(KeyCode key)
		{
			Input.keyUp = key;
		}

		// Runs a frame: Awake, Start, Update, then OnGUI on active objects and enabled behaviours,
		// then a level load that the frame asked for.
		public static void Frame()
		{
			List<MonoBehaviour> behaviours = GameObject.all.SelectMany(go => go.components).OfType<MonoBehaviour>().ToList();
			foreach (MonoBehaviour behaviour in behaviours.Where(b => b && !b.awoken && b.gameObject.active))
			{
				behaviour.awoken = true;
				Call(behaviour, "Awake");
			}
			foreach (MonoBehaviour behaviour in behaviours.Where(b => b.awoken && !b.started && Runs(b)))
			{
				behaviour.started = true;
				Call(behaviour, "Start");
			}
			foreach (MonoBehaviour behaviour in behaviours.Where(b => b.started && Runs(b)))
			{
				Call(behaviour, "Update");
			}
			foreach (MonoBehaviour behaviour in behaviours.Where(b => b.started && Runs(b)))
			{
				Call(behaviour, "OnGUI");
			}
			Input.touch = null;
			Input.keyUp = null;
			if (Application.levelToLoad.HasValue)
			{
				int index = Application.levelToLoad.Value;
				Application.levelToLoad = null;
				Load(index);
			}
		}

		// Clears every object, kept ones too, the log and any pending load.
		public static void Clear()
		{
			GameObject.all.ToList().ForEach(Object.Destroy);
			Log.Clear();
			Input.touch = null;
			Input.keyUp = null;
			Application.levelToLoad = null;
			Application.loadedLevel = 0;
		}

		static bool Runs(MonoBehaviour behaviour)
		{
			return behaviour && behaviour.enabled && behaviour.gameObject.active;
		}

		static void Call(MonoBehaviour behaviour, string message)
		{
			MethodInfo method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
			if (method != null)
			{
				method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
			}
		}
	}
}
