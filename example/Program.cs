// The example host: it does the engine's part for a person. It sets a 1920x1080 Windows player,
// loads the main menu, and reads one command a line on standard input; each command runs at least
// one frame of 1/60 s. See the README for the commands.
using System;
using System.Globalization;
using UnityEngine;

static class Program
{
	/// <summary>
	/// Invariant culture, so "12.5" parses the same whatever the machine's locale is.
	/// </summary>
	static float Number(string text) => float.Parse(text, CultureInfo.InvariantCulture);

	static void Main()
	{
		Screen.SetResolution(1920, 1080, true);
		Application.platform = RuntimePlatform.WindowsPlayer;
		Scenes.Register();
		Application.LoadLevel("MainMenuWithCanvas");
		// LoadLevel only queues the scene, so this first frame is what builds the main menu.
		Engine.Frame();
		string line;
		// Ends at the end of input, or once Application.Quit has set quit.
		while (!Engine.quit && (line = Console.ReadLine()) != null)
		{
			var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				continue;
			try
			{
				Run(words);
			}
			catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException)
			{
				Console.WriteLine("? " + line + ": " + e.Message);
			}
		}
	}

	static void Run(string[] words)
	{
		switch (words[0])
		{
			case "click":
				Engine.Click(Number(words[1]), Number(words[2]));
				break;
			case "key":
				Engine.KeyUp(Enum.Parse<KeyCode>(words[1]));
				break;
			case "drag":
				Engine.Drag(Number(words[1]));
				break;
			case "send":
				Find(words[1])?.SendMessage(words[2]);
				break;
			case "trigger":
				var target = Find(words[1]);
				if (target != null)
					Engine.TriggerStay(target, GameObject.FindWithTag("Player").GetComponent<Collider>());
				break;
			case "wait":
				// wait and look run their own frames and return, so they skip the frame at the end
				// of Run.
				Engine.Run(Number(words[1]));
				return;
			case "pref":
				// A value that parses as an int is stored as an int, and anything else as a
				// string. GetInt on a key held as a string gives 0.
				if (int.TryParse(words[2], out var number))
					PlayerPrefs.SetInt(words[1], number);
				else
					PlayerPrefs.SetString(words[1], words[2]);
				break;
			case "look":
				Engine.Frame();
				Console.WriteLine("Scene " + Engine.scene + ", drawn:");
				foreach (var d in Engine.drawn)
					Console.WriteLine($"  {d.Kind} {d.What?.Replace("\n", " ")} {d.Rect}");
				Console.WriteLine("Objects:");
				foreach (var o in Engine.Objects)
					Console.WriteLine($"  {o.name} {o.transform.position}{(o.activeSelf ? "" : " (inactive)")}");
				return;
			case "quit":
				Application.Quit();
				return;
			default:
				Console.WriteLine("? commands: click X Y, key Escape, drag DX, send OBJECT MESSAGE, trigger OBJECT, wait SECONDS, pref KEY VALUE, look, quit");
				return;
		}
		// One frame, in which the queued click, key or drag is used and then cleared.
		Engine.Frame();
	}

	static GameObject Find(string name)
	{
		var found = GameObject.Find(name);
		if (found == null)
			Console.WriteLine("No active object named " + name);
		return found;
	}
}
