// Stand-in for the Unity engine: the player loop that a host drives. It builds the scenes that the
// host registers, runs frames (triggers, Start, Update, coroutines, then OnGUI's input and drawing
// passes, then deferred destroys and scene loads), takes the host's input and prints what a player
// would see or hear. Also here: Application, Time, Input, Screen, PlayerPrefs, Debug, Random and
// WaitForSeconds.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public sealed record Drawn(string Kind, string What, Rect Rect);

		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly List<Object> toDestroy = new List<Object>();
		static readonly List<(GameObject obj, Collider other)> triggers = new List<(GameObject, Collider)>();
		internal static string levelToLoad;

		/// <summary>What the last drawing pass drew, and every line printed so far.</summary>
		public static readonly List<Drawn> drawn = new List<Drawn>();
		public static readonly List<string> printed = new List<string>();
		public static string scene;
		public static bool quit;

		public static IReadOnlyList<GameObject> Objects => objects;
		public static void RegisterScene(string name, Action build) => scenes[name] = build;
		public static void Click(float x, float y) => GUI.click = new Vector2(x, y);
		public static void KeyUp(KeyCode key) => Input.keysUp.Add(key);
		public static void Drag(float dx) => Input.touches = new[] { new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(dx, 0) } };
		public static void TriggerStay(GameObject obj, Collider other) => triggers.Add((obj, other));

		internal static void Print(string line)
		{
			printed.Add(line);
			Console.WriteLine(line);
		}

		/// <summary>Empties the scene, the prefs and the clock, as a fresh start of the player.</summary>
		public static void Reset()
		{
			foreach (var o in objects)
				o.destroyed = true;
			objects.Clear();
			coroutines.Clear();
			toDestroy.Clear();
			triggers.Clear();
			drawn.Clear();
			printed.Clear();
			PlayerPrefs.prefs.Clear();
			Input.keysUp.Clear();
			Input.touches = new Touch[0];
			GUI.click = null;
			levelToLoad = scene = null;
			quit = false;
			Time.timeScale = 1;
			Time.time = 0;
		}

		public static void Run(float seconds)
		{
			for (int i = 0; i < Math.Max(1, (int)Math.Ceiling(seconds * 60 - 0.001)); i++)
				Frame();
		}

		public static void Frame()
		{
			Time.frameCount++;
			Time.time += Time.timeScale / 60;
			foreach (var (obj, other) in triggers.ToList())
				foreach (var b in obj.components.OfType<MonoBehaviour>().ToList())
					Call(b, "OnTriggerStay", other);
			triggers.Clear();
			foreach (var b in Scripts())
				if (!b.started)
				{
					b.started = true;
					Call(b, "Start");
				}
			foreach (var b in Scripts())
				Call(b, "Update");
			foreach (var c in coroutines.ToList())
				if (Time.frameCount >= c.frame && Time.time >= c.resumeAt)
					Step(c);
			foreach (var draw in new[] { false, true })
			{
				if (draw)
					drawn.Clear();
				foreach (var b in Scripts())
				{
					GUI.BeginPass(draw);
					Call(b, "OnGUI");
				}
			}
			GUI.click = null;
			Input.keysUp.Clear();
			Input.touches = new Touch[0];
			foreach (var o in toDestroy)
			{
				o.destroyed = true;
				if (o is GameObject g)
					objects.Remove(g);
				else if (o is Component c)
					c.gameObject.components.Remove(c);
			}
			toDestroy.Clear();
			if (levelToLoad != null)
				Load();
		}

		static void Load()
		{
			var name = levelToLoad;
			levelToLoad = null;
			if (!scenes.TryGetValue(name, out var build))
			{
				Print($"Error: scene {name} is not registered");
				return;
			}
			foreach (var o in objects)
				o.destroyed = true;
			objects.Clear();
			coroutines.Clear();
			scene = name;
			Print("Loaded scene " + name);
			build();
		}

		// The enabled scripts of active objects, checked again as each one's turn comes.
		static IEnumerable<MonoBehaviour> Scripts()
		{
			foreach (var o in objects.ToList())
				foreach (var b in o.components.OfType<MonoBehaviour>().ToList())
					if (!o.destroyed && o.activeSelf && !b.destroyed && b.enabled)
						yield return b;
		}

		internal static void Awake(MonoBehaviour b)
		{
			if (b.awoken)
				return;
			b.awoken = true;
			Call(b, "Awake");
		}

		/// <summary>Calls the script's method of that name, if it has one taking these arguments; an
		/// IEnumerator it returns is started as a coroutine. An exception is printed, as the engine logs it.</summary>
		internal static bool Call(MonoBehaviour b, string method, params object[] args)
		{
			var m = b.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
			if (m == null)
				return false;
			try
			{
				if (m.Invoke(b, args) is IEnumerator routine)
					b.StartCoroutine(routine);
			}
			catch (TargetInvocationException e)
			{
				Print($"Exception in {b.GetType().Name}.{method}: {e.InnerException.GetType().Name}: {e.InnerException.Message}");
			}
			return true;
		}

		internal static void Step(Coroutine c)
		{
			if (c.owner.destroyed || c.owner.gameObject.destroyed)
			{
				coroutines.Remove(c);
				return;
			}
			bool more;
			try
			{
				more = c.routine.MoveNext();
			}
			catch (Exception e)
			{
				Print($"Exception in {c.owner.GetType().Name} coroutine: {e.GetType().Name}: {e.Message}");
				more = false;
			}
			if (!more)
			{
				coroutines.Remove(c);
				return;
			}
			c.frame = Time.frameCount + 1;
			c.resumeAt = c.routine.Current is WaitForSeconds w ? Time.time + w.seconds : 0;
		}
	}

	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal int frame;
		internal float resumeAt;
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public static class Application
	{
		public static RuntimePlatform platform = RuntimePlatform.Android;

		/// <summary>The load happens at the end of the frame.</summary>
		public static void LoadLevel(string name) => Engine.levelToLoad = name;

		public static void Quit()
		{
			Engine.quit = true;
			Engine.Print("Application quit");
		}

		public static void OpenURL(string url) => Engine.Print("Opened URL " + url);
	}

	public static class Time
	{
		public static float timeScale = 1;
		// Scaled game time, which WaitForSeconds counts.
		internal static float time;
		internal static int frameCount;
	}

	public static class Input
	{
		internal static readonly List<KeyCode> keysUp = new List<KeyCode>();
		public static Touch[] touches { get; internal set; } = new Touch[0];
		public static int touchCount => touches.Length;
		public static bool GetKeyUp(KeyCode key) => keysUp.Contains(key);
	}

	public static class Screen
	{
		public static int width { get; private set; } = 1280;
		public static int height { get; private set; } = 800;
		public static ScreenOrientation orientation;

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
		}
	}

	/// <summary>Saved values, kept in memory for the run.</summary>
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, object> prefs = new Dictionary<string, object>();

		public static int GetInt(string key) => prefs.TryGetValue(key, out var v) && v is int i ? i : 0;
		public static void SetInt(string key, int value) => prefs[key] = value;
		public static string GetString(string key) => GetString(key, "");
		public static string GetString(string key, string defaultValue) => prefs.TryGetValue(key, out var v) && v is string s ? s : defaultValue;
		public static void SetString(string key, string value) => prefs[key] = value;
	}

	public static class Debug
	{
		public static void Log(object message) => Engine.Print(message?.ToString());
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		/// <summary>The max is excluded; an empty range gives min.</summary>
		public static int Range(int min, int max) => max > min ? random.Next(min, max) : min;
	}
}
