/*
 * Drives game scenes through the Frames harness as xUnit tests. Each test sets PlayerPrefs or
 * static fields, loads a scene by name and acts on it with SendMessage, key-up events, trigger
 * contacts or taps. It then advances simulated time with Engine.Run or Engine.Frame and checks
 * PlayerPrefs, Time.timeScale, the current scene, counts of printed log lines and shown labels.
 * MissionTests covers the level itself, and CanvasTests covers the menu buttons and the loading
 * scene.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MissionTests : Frames
{
	/// <summary>
	/// All three components must be enabled for this to be true, so asserting it false only proves
	/// that at least one of them was switched off.
	/// </summary>
	static bool GameplayOn() => Find<MSPFps_JS>("Player").enabled && Find<CurrentObjective>("ObjectiveManager").enabled && Camera.main.GetComponent<Radar>().enabled;

	[Fact]
	public void CompleteRewardsUnlocksTheGunAndOpensTheShop()
	{
		PlayerPrefs.SetString("LevelName", "Street");
		// Points start at 10 and are expected to be 110 at the menu, so a completed mission adds
		// 100.
		PlayerPrefs.SetInt("Points", 10);
		Load("DayWholeCity");
		GameObject.Find("MissionComplete").SendMessage("Complete");
		// After 0.3 seconds the completion screen is up with time slowed to 0.2; another 10
		// seconds must be enough to reach the main menu.
		Engine.Run(0.3f);
		Assert.True(Shows("Label", " Mission Complete"));
		Assert.Equal(1, Printed("Ad requested"));
		Assert.Equal(0.2f, Time.timeScale);
		Assert.False(GameplayOn());
		Engine.Run(10);
		Assert.Equal("MainMenuWithCanvas", Engine.scene);
		Assert.Equal(110, PlayerPrefs.GetInt("Points"));
		// Mission is unset here, so it reads 0 before completion and is expected to be 1 after it.
		Assert.Equal(1, PlayerPrefs.GetInt("Mission"));
		Assert.Equal("UNLOCK", PlayerPrefs.GetString("GunLockedMp5"));
		Assert.Equal("Unlocked", PlayerPrefs.GetString("MP5"));
		Assert.Equal("MP5", Changetexture.GunName);
		Assert.True(Shows("Label", "MP5 SunMachineGun"));
	}

	[Fact]
	public void ReplayingAMissionKeepsTheProgress()
	{
		PlayerPrefs.SetString("LevelName", "Street");
		// With MP5Shown set, the menu is expected to show the Play button rather than the MP5
		// label seen in the first test.
		PlayerPrefs.SetString("MP5Shown", "shown");
		PlayerPrefs.SetInt("Mission", 5);
		Load("DayWholeCity");
		GameObject.Find("MissionComplete").SendMessage("Complete");
		Engine.Run(11);
		// Mission started at 5 and stays 5 after completing the level again.
		Assert.Equal(5, PlayerPrefs.GetInt("Mission"));
		Assert.True(Shows("Button", "Play"));
	}

	[Fact]
	public void FailSlowsTimeSwitchesGameplayOffAndReturnsToTheMenu()
	{
		PlayerPrefs.SetString("LevelName", "Street");
		Load("DayWholeCity");
		GameObject.Find("MissionComplete").SendMessage("Fail");
		// Fail is sent twice, yet only one ad request is expected.
		GameObject.Find("MissionComplete").SendMessage("Fail");
		Engine.Frame();
		Assert.True(Shows("Label", " Mission Fail"));
		Assert.Equal(1, Printed("Ad requested"));
		Assert.Equal(0.6f, Time.timeScale);
		Assert.False(GameplayOn());
		// Points were never set and stay 0, because failing gives no reward.
		Engine.Run(6.8f);
		Assert.Equal("MainMenuWithCanvas", Engine.scene);
		Assert.Equal(0, PlayerPrefs.GetInt("Points"));
	}

	[Fact]
	public void EscapePausesResumeUndoesItAndMenuLeavesAtNormalTime()
	{
		Load("DayWholeCity");
		// The key-up is only seen after the following Frame, which is why every Escape in these
		// tests is followed by one.
		Engine.KeyUp(KeyCode.Escape);
		Engine.Frame();
		Assert.Equal(1, Printed("Sound click played by Player"));
		Assert.Equal(0, Time.timeScale);
		Assert.False(GameplayOn() || Camera.main.GetComponent<Crosshair>().enabled);
		Assert.Equal(1, Printed("Ad requested"));
		Tap("resume");
		Assert.Equal(1, Time.timeScale);
		Assert.True(GameplayOn() && Camera.main.GetComponent<Crosshair>().enabled);
		Engine.KeyUp(KeyCode.Escape);
		Engine.Frame();
		Tap("menu");
		Assert.Equal("MainMenuWithCanvas", Engine.scene);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void QuitFromThePauseScreenEndsTheGame()
	{
		Load("DayWholeCity");
		Engine.KeyUp(KeyCode.Escape);
		Engine.Frame();
		Tap("quit");
		Assert.True(Engine.quit);
	}

	[Fact]
	public void EscapeDoesNothingOnAPhone()
	{
		// On Android, Escape must leave time scale and gameplay untouched.
		Application.platform = RuntimePlatform.Android;
		Load("DayWholeCity");
		Engine.KeyUp(KeyCode.Escape);
		Engine.Frame();
		Assert.Equal(1, Time.timeScale);
		Assert.True(GameplayOn());
	}

	[Fact]
	public void SpawnerSendsOneWaveAtATimeAndRemovesItselfWhenTheyRunOut()
	{
		Load("DayWholeCity");
		var spawner = Find<EnemySpawner>("EnemySpawner");
		Assert.False(spawner.disableRenderers[0].enabled);
		Engine.TriggerStay(GameObject.Find("EnemySpawner"), Find<Collider>("Player"));
		// No zombie exists after 1.9 seconds, and two exist by 4.1 seconds in total, each placed
		// exactly at one of the spawner's points.
		Engine.Run(1.9f);
		Assert.DoesNotContain(Engine.Objects, o => o.name == "Zombie(Clone)");
		Engine.Run(2.2f);
		var zombies = Engine.Objects.Where(o => o.name == "Zombie(Clone)").ToList();
		Assert.Equal(2, zombies.Count);
		Assert.All(zombies, z => Assert.Contains(spawner.spawnPoints, p => p.position.Equals(z.transform.position)));

		Engine.TriggerStay(GameObject.Find("EnemySpawner"), Find<Collider>("Player"));
		// A second contact adds two more zombies within 4.1 seconds. The third contact finds no
		// wave left, and the spawner object is gone after one frame.
		Engine.Run(4.1f);
		Assert.Equal(4, Engine.Objects.Count(o => o.name == "Zombie(Clone)"));
		Engine.TriggerStay(GameObject.Find("EnemySpawner"), Find<Collider>("Player"));
		Engine.Frame();
		Assert.Null(GameObject.Find("EnemySpawner"));
	}

	[Fact]
	public void WeaponPlaysReadyThenReloadAndFireAtItsSpeed()
	{
		Load("DayWholeCity");
		Assert.Equal(0, Printed("Animation Ready played on Weapon at speed 1"));
		// Ready plays only after time advances, and Fire is expected at speed 1.5 while Ready and
		// Reload run at 1.
		Engine.Run(0.1f);
		Assert.Equal(1, Printed("Animation Ready played on Weapon at speed 1"));
		GameObject.Find("Weapon").SendMessage("Reload");
		GameObject.Find("Weapon").SendMessage("Fire");
		Assert.Equal(1, Printed("Animation Reload played on Weapon at speed 1"));
		Assert.Equal(1, Printed("Animation Fire played on Weapon at speed 1.5"));
	}

	[Fact]
	public void PlayerSoundsClickAndDeath()
	{
		Load("DayWholeCity");
		GameObject.Find("Player").SendMessage("Click");
		GameObject.Find("Player").SendMessage("Death");
		Assert.Equal(1, Printed("Sound click played by Player"));
		Assert.Equal(1, Printed("Sound death played by Player"));
	}
}

public class CanvasTests : Frames
{
	[Fact]
	public void LoadLevelButtonMapsItsLevelUnlessDisabled()
	{
		Load("MainMenuWithCanvas");
		// The Tutorial preset shows that clicking a disabled button changes neither the scene nor
		// the level name. Once enabled, a click goes to the loading scene with DayWholeCity
		// stored.
		LevelLoad.levelName = "Tutorial";
		var button = Find<OnClickLoadLevel>("PlayButton");
		button.enabled = false;
		button.SendMessage("OnClick");
		Engine.Frame();
		Assert.Equal("MainMenuWithCanvas", Engine.scene);
		Assert.Equal("Tutorial", LevelLoad.levelName);
		button.enabled = true;
		button.SendMessage("OnClick");
		Engine.Frame();
		Assert.Equal("loading", Engine.scene);
		Assert.Equal("DayWholeCity", LevelLoad.levelName);
	}

	[Fact]
	public void HideButtonSwapsThePanelsAfterHalfASecond()
	{
		Load("MainMenuWithCanvas");
		GameObject.Find("PanelButton").SendMessage("OnClick");
		// The panels are still unchanged at 0.45 seconds and swapped by 0.55, which brackets the
		// half-second delay.
		Engine.Run(0.45f);
		Assert.NotNull(GameObject.Find("MainPanel"));
		Engine.Run(0.1f);
		Assert.Null(GameObject.Find("MainPanel"));
		Assert.NotNull(GameObject.Find("SecondPanel"));
		Assert.NotNull(GameObject.Find("BackButton"));
	}

	[Fact]
	public void LoadingSceneLoadsTheNamedLevel()
	{
		LevelLoad.levelName = "NightWholeCity";
		// The loading scene reads LevelLoad.levelName and switches to that scene after one frame.
		Load("loading");
		Engine.Frame();
		Assert.Equal("NightWholeCity", Engine.scene);
	}
}
