// The example host's scenes: what Unity's scene files would hold. Each builder makes the objects
// and the inspector values that the scripts use, in a plain layout inside 1280x800, with blank
// placeholder textures and named styles and sounds.
using UnityEngine;

public static class Scenes
{
	/// <summary>
	/// These names must match what the scripts pass to LoadLevel. The two cities and the tutorial
	/// share one builder.
	/// </summary>
	public static void Register()
	{
		Engine.RegisterScene("MainMenuWithCanvas", MainMenu);
		Engine.RegisterScene("loading", () => new GameObject("Loading").AddComponent<LevelLoad>());
		Engine.RegisterScene("DayWholeCity", Mission);
		Engine.RegisterScene("NightWholeCity", Mission);
		Engine.RegisterScene("Tutorial", Mission);
	}

	/// <summary>
	/// Placeholders are known only by name. Drawn entries and taps find them by these names, as in
	/// "lock" or "background".
	/// </summary>
	static Texture2D Art(string name) => new Texture2D { name = name };
	static GUIStyle Style(string name) => new GUIStyle { name = name };
	static AudioClip Sound(string name) => new AudioClip { name = name };

	/// <summary>
	/// GetField finds public instance fields only. A wrong name gives null and throws
	/// NullReferenceException, and a value of the wrong type throws ArgumentException.
	/// </summary>
	static void Set(object target, string field, object value) => target.GetType().GetField(field).SetValue(target, value);

	/// <summary>
	/// GetStyle looks these up by name.
	/// </summary>
	static GUISkin Skin() => new GUISkin { customStyles = new[] { Style("title"), Style("horizontalslider"), Style("horizontalscrollbar"), Style("banner") } };

	static void MainMenu()
	{
		var menuObject = new GameObject("Menu");
		// Added first, so it is already on the object when AddComponent wakes the menu script at
		// once.
		menuObject.AddComponent<AudioSource>();
		var menu = menuObject.AddComponent<MenuWithGUI>();
		menu.mainBg = Art("background");
		menu.logo = Art("logo");
		menu.moneyLogo = Art("money");
		menu.expLogo = Art("points");
		menu.LockTexture = Art("lock");
		menu.click = Sound("click");
		menu.skin = Skin();
		// Each name must be a public field of MenuWithGUI.
		foreach (var style in new[] { "play", "tutorial", "weapons", "faceBook", "exit", "stats", "subHeadings", "lgDes", "gunSpecs", "gbtn", "lblUG" })
			Set(menu, style, Style(style));

		// The header and the main page.
		menu.box1 = new Rect(0, 0, 1280, 80);
		menu.MoneyLogo = new Rect(20, 20, 40, 40);
		menu.MainMoney = new Rect(70, 20, 200, 40);
		menu.ExpLogo = new Rect(300, 20, 40, 40);
		menu.MainPoints = new Rect(350, 20, 200, 40);
		menu.box2 = new Rect(40, 100, 560, 660);
		menu.Stats = new Rect(60, 110, 520, 50);
		string[] heads = { "HScore", "HMoney", "HGamePoints", "HZombiesKilled" }, values = { "Score", "Money", "Points", "Zombies" };
		// Rows 50 apart: row i sits at y = 180 + 50i, so the last row is at 330.
		for (int i = 0; i < 4; i++)
		{
			Set(menu, heads[i], new Rect(60, 180 + 50 * i, 250, 40));
			Set(menu, values[i], new Rect(330, 180 + 50 * i, 250, 40));
		}
		menu.Logo = new Rect(700, 100, 500, 200);
		string[] buttons = { "Play", "Tutorial", "Weapons", "Facebook", "Exit" };
		// Buttons 70 apart from 330: Exit is at 610 and ends at 670.
		for (int i = 0; i < buttons.Length; i++)
			Set(menu, buttons[i], new Rect(800, 330 + 70 * i, 300, 60));

		// The sub-pages: mission n sits at 814 * (n - 1) in the mission list's content.
		menu.box3 = new Rect(0, 80, 1280, 720);
		menu.LBack = new Rect(20, 720, 200, 60);
		menu.box4 = new Rect(40, 100, 1200, 600);
		menu.downLabel = new Rect(60, 110, 400, 40);
		menu.viewRect = new Rect(40, 160, 1200, 500);
		// Mission 31 sits at 814 * 30 = 24420, and 400 more gives room for its 400-wide rects.
		menu.insideViewRect = new Rect(0, 0, 24420 + 400, 500);
		menu.upLabel = new Rect(0, 10, 400, 40);
		menu.eweeey = new Rect(814, 10, 400, 40);
		menu.Fazool = new Rect(0, 60, 400, 300);
		// A button with empty text is listed under its style's name, so "Level2" is how a mission
		// button is found.
		for (int n = 1; n <= 31; n++)
			Set(menu, "Level" + n, Style("Level" + n));

		// The weapons shop: five gun slots of 600 side by side.
		menu.viewRect2 = new Rect(40, 100, 1200, 600);
		// Five slots of 600 make 3000.
		menu.insideViewRect2 = new Rect(0, 0, 3000, 600);
		for (int n = 1; n <= 5; n++)
		{
			// Slot n starts at 600 * (n - 1); gun 3's box, for example, spans 1210 to 1790.
			float x = 600 * (n - 1);
			Set(menu, "gun" + n, Art("gun" + n));
			Set(menu, $"lg{n}box", new Rect(x + 10, 0, 580, 600));
			Set(menu, "g" + n, new Rect(x + 20, 10, 260, 150));
			Set(menu, $"lg{n}Title", new Rect(x + 290, 10, 280, 40));
			Set(menu, $"lg{n}Description", new Rect(x + 20, 170, 550, 200));
			Set(menu, $"lg{n}Specs", new Rect(x + 20, 380, 300, 120));
			Set(menu, "PL" + n, new Rect(x + 340, 400, 40, 40));
			Set(menu, $"P{n}lbl", new Rect(x + 390, 400, 150, 40));
			Set(menu, $"lbl{n}UG", new Rect(x + 340, 450, 200, 40));
			Set(menu, $"g{n}btn", new Rect(x + 340, 500, 200, 60));
		}

		// The canvas: a button that starts the first mission, and one that swaps two panels.
		var playButton = new GameObject("PlayButton").AddComponent<OnClickLoadLevel>();
		playButton.Level = "Street";
		playButton.Loading = "loading";
		var mainPanel = new GameObject("MainPanel");
		var secondPanel = new GameObject("SecondPanel");
		var backButton = new GameObject("BackButton");
		// Inactive objects are skipped by GameObject.Find and by the frame loop until they are
		// shown.
		secondPanel.SetActive(false);
		backButton.SetActive(false);
		var panelButton = new GameObject("PanelButton").AddComponent<OnClickHide>();
		panelButton.Hide = mainPanel;
		panelButton.show = secondPanel;
		panelButton.backButton = backButton;
	}

	static void Mission()
	{
		var player = new GameObject("Player") { tag = "Player" };
		player.AddComponent<MSPFps_JS>();
		player.AddComponent<AudioSource>();
		// The trigger command looks up this Collider on the object tagged Player.
		player.AddComponent<Collider>();
		var fx = player.AddComponent<PlayFX>();
		fx.ClickFX = Sound("click");
		fx.DeathFX = Sound("death");
		var pause = player.AddComponent<PauseMenu>();
		pause.Pausebackground = Art("pause");
		pause.ResumeStyle = Style("resume");
		pause.MenuStyle = Style("menu");
		pause.QuitStyle = Style("quit");
		pause.ResumeR = new Rect(490, 250, 300, 80);
		pause.MenuR = new Rect(490, 360, 300, 80);
		pause.QuitR = new Rect(490, 470, 300, 80);

		var weapon = new GameObject("Weapon");
		weapon.AddComponent<Animation>();
		// speed is set after AddComponent has already woken the script.
		weapon.AddComponent<PlayAnim>().speed = 1.5f;

		new GameObject("ObjectiveManager").AddComponent<CurrentObjective>();
		var camera = new GameObject("Main Camera") { tag = "MainCamera" };
		camera.AddComponent<Camera>();
		camera.AddComponent<Radar>();
		camera.AddComponent<Crosshair>();
		new GameObject("Ads") { tag = "ADS" }.AddComponent<Ads>();

		var end = new GameObject("MissionComplete").AddComponent<MissionComplete>();
		end.mySkin = Skin();
		end.r1 = new Rect(340, 350, 600, 100);

		var zombie = new GameObject("Zombie");
		var spawnerObject = new GameObject("EnemySpawner");
		var spawner = spawnerObject.AddComponent<EnemySpawner>();
		spawner.disableRenderers = new[] { spawnerObject.AddComponent<MeshRenderer>() };
		spawner.enemyPrefabs = new[] { zombie };
		spawner.spawnPoints = new Transform[2];
		for (int i = 0; i < 2; i++)
		{
			spawner.spawnPoints[i] = new GameObject("SpawnPoint" + (i + 1)).transform;
			// The two points sit at x = -10 and x = 10, at z = 30.
			spawner.spawnPoints[i].position = new Vector3(20 * i - 10, 0, 30);
		}
		spawner.amountEnemies = 2;
		spawner.enemiesToSpawnAtTheSameTime = 2;
	}
}
