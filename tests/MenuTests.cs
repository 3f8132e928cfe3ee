using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : Frames
{
	[Fact]
	public void MainPageShowsTheSavedStatsOnEveryPass()
	{
		Load("MainMenuWithCanvas");
		PlayerPrefs.SetInt("Score", 7);
		PlayerPrefs.SetInt("Money", 300);
		PlayerPrefs.SetInt("Points", 40);
		PlayerPrefs.SetInt("Zombies", 12);
		// The prefs are set after the load, so this frame shows that the stats are read on every
		// pass.
		Engine.Frame();
		Assert.True(Shows("Label", "S t a t s") && Shows("Label", "7") && Shows("Label", "12"));
		// Money and points appear both in the header and in the stats rows.
		Assert.Equal(2, Engine.drawn.Count(d => d.What == "300"));
		Assert.Equal(2, Engine.drawn.Count(d => d.What == "40"));
	}

	[Fact]
	public void MissionListLocksEachMissionUntilTheOneBeforeIsDone()
	{
		Load("MainMenuWithCanvas");
		Tap("Play");
		Assert.True(Shows("Button", "Level1"));
		Assert.False(Shows("Button", "Level2"));
		var locked = Engine.drawn.Single(d => d.What == "lock").Rect;
		// Clicks inside the lock. After two frames, any load it queued would already have
		// happened.
		Engine.Click(locked.x + 100, locked.y + 100);
		Engine.Frame();
		Engine.Frame();
		Assert.Equal("MainMenuWithCanvas", Engine.scene);

		PlayerPrefs.SetInt("Mission", 1);
		// The next frame redraws the list with the new pref.
		Engine.Frame();
		Assert.True(Shows("Button", "Level2"));
	}

	[Fact]
	public void MissionButtonSetsTheObjectiveAndLoadsItsCity()
	{
		PlayerPrefs.SetInt("Mission", 1);
		Load("MainMenuWithCanvas");
		Tap("Play");
		Tap("Level2");
		Assert.Equal("loading", Engine.scene);
		Assert.Equal("Survive", CurrentObjective.GameMode);
		Assert.Equal("SURVIVE FROM DEAD HORD", CurrentObjective.Objectives);
		Assert.Equal("Level2[Edited]", PlayerPrefs.GetString("LevelName"));
		Assert.Equal("DayWholeCity", LevelLoad.levelName);
	}

	[Fact]
	public void TutorialLoadsTheTutorialThroughTheLoadingScene()
	{
		Load("MainMenuWithCanvas");
		Tap("Tutorial");
		Assert.Equal("loading", Engine.scene);
		Assert.Equal("Tutorial", LevelLoad.levelName);
	}

	[Fact]
	public void BuyingAnUnlockedGunTakesItsPrice()
	{
		PlayerPrefs.SetString("GunLockedMp5", "UNLOCK");
		PlayerPrefs.SetString("MP5", "Unlocked");
		PlayerPrefs.SetInt("Money", 600);
		Load("MainMenuWithCanvas");
		Tap("Weapons");
		Assert.True(Shows("Label", "Locked"));
		Tap("Buy");
		Assert.Equal(100, PlayerPrefs.GetInt("Money"));
		Assert.Equal("ddd", PlayerPrefs.GetString("BG1"));
		Assert.Equal("Bought", PlayerPrefs.GetString("MyMP5"));
		Assert.True(Shows("Button", "Equip"));
	}

	[Theory]
	[InlineData(499, "Unlocked")]
	[InlineData(600, "")]
	public void NoPurchaseShortOfMoneyOrBeforeTheMissionUnlocksTheGun(int money, string unlock)
	{
		PlayerPrefs.SetString("GunLockedMp5", "UNLOCK");
		PlayerPrefs.SetString("MP5", unlock);
		PlayerPrefs.SetInt("Money", money);
		Load("MainMenuWithCanvas");
		Tap("Weapons");
		Tap("Buy");
		Assert.Equal(money, PlayerPrefs.GetInt("Money"));
		Assert.Equal("", PlayerPrefs.GetString("BG1"));
	}

	[Fact]
	public void EquipSetsTheWeaponIndexAndResetsTheOtherCaptions()
	{
		// MP5 and M16 are both set up as unlocked, bought and captioned ddd, so both show an Equip
		// button.
		foreach (var (locked, bought, n) in new[] { ("GunLockedMp5", "MyMP5", 1), ("GunLockedM16A", "MyM16", 2) })
		{
			PlayerPrefs.SetString(locked, "UNLOCK");
			PlayerPrefs.SetString(bought, "Bought");
			PlayerPrefs.SetString("BG" + n, "ddd");
		}
		Load("MainMenuWithCanvas");
		Tap("Weapons");
		// This taps the first Equip button, the MP5's. Once that one reads Equiped, the next tap
		// reaches the M16.
		Tap("Equip");
		Assert.Equal(1, PlayerIndex.index);
		Tap("Equip");
		Assert.Equal(2, PlayerIndex.index);
		Assert.Equal(2, PlayerPrefs.GetInt("Equiped"));
		Assert.True(Shows("Button", "Equip") && Shows("Button", "Equiped"));
		Assert.Equal("Equip", Find<MenuWithGUI>("Menu").btnText1);
	}

	[Fact]
	public void BackReturnsToTheMainPageFromEitherSubPage()
	{
		Load("MainMenuWithCanvas");
		foreach (var page in new[] { "Play", "Weapons" })
		{
			Tap(page);
			Assert.False(Shows("Button", "Play"));
			Tap("Back");
			Assert.True(Shows("Button", "Play"));
		}
	}

	[Fact]
	public void FacebookOpensTheStudioPage()
	{
		Load("MainMenuWithCanvas");
		Tap("Facebook");
		Assert.Equal(1, Printed("Opened URL https://www.facebook.com/examplestudio"));
	}

	[Fact]
	public void ExitQuitsThreeScaledSecondsAfterThePress()
	{
		Load("MainMenuWithCanvas");
		// At half scale the 3 seconds take 360 frames. 355 frames after the press is too few, and
		// 367 is enough.
		Time.timeScale = 0.5f;
		Tap("Exit");
		Engine.Run(5.9f);
		Assert.False(Engine.quit);
		Engine.Run(0.2f);
		Assert.True(Engine.quit);
	}

	[Fact]
	public void DragScrollsBothListsAndTheLayoutFillsTheLandscapeScreen()
	{
		Load("MainMenuWithCanvas");
		// Starts in portrait, so the assertion shows that the menu switches to landscape.
		Screen.orientation = ScreenOrientation.Portrait;
		Tap("Play");
		Engine.Drag(12);
		Engine.Frame();
		var menu = Find<MenuWithGUI>("Menu");
		// A drag of 12 moves both scroll positions by 120.
		Assert.Equal(120, menu.scrolpos.x);
		Assert.Equal(120, menu.scrolpos2.x);
		Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);
		// The layout is built inside 1280x800, yet the background covers the whole 1920x1080
		// screen set in the constructor.
		Assert.Equal(new Rect(0, 0, 1920, 1080), Engine.drawn.Single(d => d.What == "background").Rect);
	}
}
