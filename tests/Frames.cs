using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts each test on a fresh player with the example host's scenes, a 1920x1080 Windows screen,
/// and helpers that tap what the last frame drew.
/// </summary>
public abstract class Frames
{
	protected Frames()
	{
		Engine.Reset();
		Screen.SetResolution(1920, 1080, true);
		Application.platform = RuntimePlatform.WindowsPlayer;
		Scenes.Register();
		MenuWithGUI.weaponMenu = false;
	}

	protected static void Load(string scene)
	{
		Application.LoadLevel(scene);
		Engine.Frame();
		Engine.Frame();
	}

	protected static void Tap(string what, int nth = 0)
	{
		var rect = Engine.drawn.Where(d => d.Kind == "Button" && d.What == what).ElementAt(nth).Rect;
		Engine.Click(rect.x + rect.width / 2, rect.y + rect.height / 2);
		Engine.Frame();
	}

	protected static bool Shows(string kind, string what) => Engine.drawn.Any(d => d.Kind == kind && d.What == what);
	protected static int Printed(string line) => Engine.printed.Count(l => l == line);
	protected static T Find<T>(string name) where T : Component => GameObject.Find(name).GetComponent<T>();
}
