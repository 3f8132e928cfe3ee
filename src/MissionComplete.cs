/*
 * Holds the end-of-mission flow for the current level. Awake reads the saved "LevelName" from
 * PlayerPrefs and picks that level's reward points, weapon name, unlock flag and progress index.
 * Start finds the player and the objective manager. Complete and Fail are coroutines that set the
 * label text and the show flag, which OnGUI then draws. Both slow time, switch off player control,
 * objectives and radar, fade out and load the main menu. Complete also saves points, mission
 * progress and weapon unlock keys. Start must have run before either coroutine, since both use
 * Player and objectiveManager.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class MissionComplete : MonoBehaviour
{	
	/// <summary>
	/// Set by Complete or Fail. While false, OnGUI draws nothing, and the next of those calls sends
	/// the ad message.
	/// </summary>
	public bool show;
	/// <summary>
	/// Reference resolution that r1 is laid out in. OnGUI scales from it to the real screen size.
	/// </summary>
	public float native_width = 1280;
	public float native_height = 800;
	/// <summary>
	/// Added to the saved "Points" total when Complete runs.
	/// </summary>
	public int GamePoints;
	public string GunUnlocked="";
	public string LoadLevel="";
	public bool isGunUnlock;
	public GUISkin mySkin;
	public Rect r1 = new Rect(0,0,0,0);
	public string Text;
	public CurrentObjective  objectiveManager;
	public GameObject Player;
	/// <summary>
	/// Working copy of the saved "Mission" progress, read and written only inside Complete.
	/// </summary>
	private int MissionIndex;
	private int MissionView;
	public int MyLevelIndex;
	
	/// <summary>
	/// Each block compares the saved level name against one literal, and the literals all differ,
	/// so at most one block applies. An unmatched name leaves the fields at their Inspector values.
	/// </summary>
	public virtual void Awake()
	{
		if( PlayerPrefs.GetString("LevelName") == "Street")
		{
			GamePoints = 100;
			GunUnlocked = "MP5";
			isGunUnlock=true;
			MyLevelIndex=0;
		}
		if( PlayerPrefs.GetString("LevelName") == "Level2[Edited]")
		{
			GamePoints = 200;
			GunUnlocked = "MP5";
			isGunUnlock=false;
			MyLevelIndex=1;
		}
		if( PlayerPrefs.GetString("LevelName") == "Level3")
		{
			GamePoints = 300;
			GunUnlocked = "MP5";
			isGunUnlock=false;
			MyLevelIndex=2;
		}
		if( PlayerPrefs.GetString("LevelName") == "Level4")
		{
			GamePoints = 100;
			GunUnlocked = "MP5";
			isGunUnlock=false;
			MyLevelIndex=3;
		}
		if( PlayerPrefs.GetString("LevelName") == "Level5")
		{
			GamePoints = 100;
			GunUnlocked = "M16";
			isGunUnlock=true;
			MyLevelIndex=4;
		}
		if( PlayerPrefs.GetString("LevelName") == "Level6")
		{
			GamePoints = 100;
			GunUnlocked = "M16";
			isGunUnlock=false;
			MyLevelIndex=5;
		}
		if( PlayerPrefs.GetString("LevelName") == "Level7")
		{
			GamePoints = 300;
			GunUnlocked = "M16";
			isGunUnlock=false;
			MyLevelIndex=6;
		}
		if( PlayerPrefs.GetString("LevelName") == "Level8")
		{
			GamePoints = 100;
			GunUnlocked = "Spas";
			isGunUnlock=true;
			MyLevelIndex=7;
		}
		if( PlayerPrefs.GetString("LevelName") == "Level9")
		{
			GamePoints = 100;
			GunUnlocked = "M16";
			isGunUnlock=false;
			MyLevelIndex=8;
		}
		if( PlayerPrefs.GetString("LevelName") == "Level10")
		{
			GamePoints = 300;
			GunUnlocked = "M16";
			isGunUnlock=false;
			MyLevelIndex=9;
		}
		if( PlayerPrefs.GetString("LevelName") == "Level11")
		{
			GamePoints = 100;
			GunUnlocked = "MP5";
			isGunUnlock=false;
			MyLevelIndex=10;
		}
		if( PlayerPrefs.GetString("LevelName") == "Level12")
		{
			GamePoints = 100;
			GunUnlocked = "MP5";
			isGunUnlock=false;
			MyLevelIndex=11;
		}
		if( PlayerPrefs.GetString("LevelName") == "Level13")
		{
			GamePoints = 200;
			GunUnlocked = "Scar";
			isGunUnlock=true;
			MyLevelIndex=12;
		}
		if( PlayerPrefs.GetString("LevelName") == "Level14")
		{
			GamePoints = 100;
			GunUnlocked = "MP5";
			isGunUnlock=false;
			MyLevelIndex=13;
		}
		if( PlayerPrefs.GetString("LevelName") == "Level15")
		{
			GamePoints = 100;
			GunUnlocked = "MP5";
			isGunUnlock=false;
			MyLevelIndex=14;
		}
		if( PlayerPrefs.GetString("LevelName") == "Level16")
		{
			GamePoints = 100;
			GunUnlocked = "AK47";
			isGunUnlock=true;
			MyLevelIndex=15;
		}
		if( PlayerPrefs.GetString("LevelName") == "Level17")
		{
			GamePoints = 100;
			GunUnlocked = "MP5";
			isGunUnlock=true;
			MyLevelIndex=16;
		}
		if( PlayerPrefs.GetString("LevelName") == "Level18")
		{
			GamePoints = 200;
			GunUnlocked = "MP5";
			isGunUnlock=false;
			MyLevelIndex=17;
		}
		if( PlayerPrefs.GetString("LevelName") == "Level19")
		{
			GamePoints = 100;
			GunUnlocked = "MP5";
			isGunUnlock=false;
			MyLevelIndex=18;
		}
		if( PlayerPrefs.GetString("LevelName") == "Level20")
		{
			GamePoints = 100;
			GunUnlocked = "M16";
			isGunUnlock=false;
			MyLevelIndex=19;
		}
		if( PlayerPrefs.GetString("LevelName") == "Level21")
		{
			GamePoints = 100;
			GunUnlocked = "MP5";
			isGunUnlock=false;
			MyLevelIndex=20;
		}
		if( PlayerPrefs.GetString("LevelName") == "Level22")
		{
			GamePoints = 100;
			GunUnlocked = "M16";
			isGunUnlock=false;
			MyLevelIndex=21;
		}
		if( PlayerPrefs.GetString("LevelName") == "Level23")
		{
			GamePoints = 100;
			GunUnlocked = "MP5";
			isGunUnlock=false;
			MyLevelIndex=22;
		}
		if( PlayerPrefs.GetString("LevelName") == "Level24")
		{
			GamePoints = 100;
			GunUnlocked = "M16";
			isGunUnlock=false;
			MyLevelIndex=23;
		}
		if( PlayerPrefs.GetString("LevelName") == "Level25")
		{
			GamePoints = 100;
			GunUnlocked = "M16";
			isGunUnlock=false;
			MyLevelIndex=24;
		}
		if( PlayerPrefs.GetString("LevelName") == "Level26")
		{
			GamePoints = 100;
			GunUnlocked = "M16";
			isGunUnlock=false;
			MyLevelIndex=25;
		}
		if( PlayerPrefs.GetString("LevelName") == "Level27")
		{
			GamePoints = 100;
			GunUnlocked = "M16";
			isGunUnlock=false;
			MyLevelIndex=26;
		}
		if( PlayerPrefs.GetString("LevelName") == "Level28")
		{
			GamePoints = 100;
			GunUnlocked = "M16";
			isGunUnlock=false;
			MyLevelIndex=27;
		}
		if( PlayerPrefs.GetString("LevelName") == "Level29")
		{
			GamePoints = 100;
			GunUnlocked = "M16";
			isGunUnlock=false;
			MyLevelIndex=28;
		}
		if( PlayerPrefs.GetString("LevelName") == "Level30")
		{
			GamePoints = 100;
			GunUnlocked = "M16";
			isGunUnlock=false;
			MyLevelIndex=29;
		}
	}
	
	public virtual void Start()
	{
		// Time.timeScale is global and survives scene loads, so this undoes the slowdown that
		// Complete or Fail leave in place.
		Time.timeScale = 1;
		Player = GameObject.FindWithTag("Player");
		objectiveManager= (CurrentObjective)GameObject.Find("ObjectiveManager").GetComponent("CurrentObjective");
	}
	
	public virtual void Update()
	{
		
	}
	
	public virtual void OnGUI()
	{
		if (show)
		{
			// Screen.width is an int divided by a float, so the result is fractional. For example,
			// 1920x1200 gives rx = 1.5 and ry = 1.5, so r1 stretches to match.
			float rx = Screen.width / native_width;
			float ry = Screen.height / native_height;
			GUI.matrix = Matrix4x4.TRS (new Vector3(0,0,0), Quaternion.identity, new Vector3 (rx,ry,1));
			// Needs mySkin to have at least four custom styles.
			GUI.Label(r1 ,Text ,mySkin.customStyles[3]);
		}
	}
	
	public virtual IEnumerator  Complete (){
		// WaitForSeconds counts scaled time. After the 0.2 time scale below, each one-second wait
		// takes about five real seconds.
		yield return new WaitForSeconds(0.2f);
		Text=" Mission Complete";
		// The check runs before show is set, so the ad message goes out only on the first Complete
		// or Fail call.
		if(show==false)
			GameObject.FindWithTag("ADS").SendMessage("ShowAd");
		show = true;
		Time.timeScale = 0.2f;
		Player.GetComponent<MSPFps_JS>().enabled = false;
		objectiveManager.enabled = false;
		Camera.main.GetComponent<Radar>().enabled =false;
		yield return new WaitForSeconds(1);
		Camera.main.SendMessage("fadeOut");
		yield return new WaitForSeconds(1);
		// Adds this level's reward to the saved total. For example, 500 saved plus 200 gives 700.
		int Points = PlayerPrefs.GetInt("Points");
		Points = Points + GamePoints ;
		PlayerPrefs.SetInt("Points",Points);
		MissionIndex = PlayerPrefs.GetInt("Mission");
		// Progress advances only when this level is the newest one open, that is when the saved
		// mission index equals this level's index. For example, saved 3 and index 3 gives 4, while
		// a replay, saved 3 and index 1, leaves 3.
		if(MissionIndex==MyLevelIndex)
			MissionIndex++;
		PlayerPrefs.SetInt("Mission",MissionIndex);
		// These unlock keys depend only on the level name, not on isGunUnlock, so they are written
		// on every completion of those levels.
		if(PlayerPrefs.GetString("LevelName")=="Street")
			PlayerPrefs.SetString("GunLockedMp5","UNLOCK");
		if(PlayerPrefs.GetString("LevelName")=="Level5")
			PlayerPrefs.SetString("GunLockedM16A","UNLOCK");
		if(PlayerPrefs.GetString("LevelName")=="Level8")
			PlayerPrefs.SetString("GunLockedSPAS","UNLOCK");
		if(PlayerPrefs.GetString("LevelName")=="Level13")
			PlayerPrefs.SetString("GunLockedSCAR","UNLOCK");
		if(PlayerPrefs.GetString("LevelName")=="Level16")
			PlayerPrefs.SetString("GunLockedAK47","UNLOCK");
		// The weapon-menu path needs the level's flag set and the "<gun>Shown" key not equal to
		// "shown". Otherwise the menu loads without it.
		if(isGunUnlock && PlayerPrefs.GetString(GunUnlocked+"Shown")!="shown")
		{
			PlayerPrefs.SetString(GunUnlocked,"Unlocked");
			// Static fields keep their values across the scene load, so the menu scene can read
			// which weapon to present.
			MenuWithGUI.weaponMenu =true;
			Application.LoadLevel ("MainMenuWithCanvas");
			Changetexture.GunName = GunUnlocked;
		}
		else
			Application.LoadLevel("MainMenuWithCanvas");
	}
	
	/// <summary>
	/// Unlike Complete, this starts at once, awards no points and leaves mission progress
	/// unchanged.
	/// </summary>
	public virtual IEnumerator  Fail (){
		Text=" Mission Fail";
		if(show==false)
			GameObject.FindWithTag("ADS").SendMessage("ShowAd");
		show = true;
		// At a 0.6 time scale, each two-second wait below takes about 3.3 real seconds.
		Time.timeScale = 0.6f;
		Player.GetComponent<MSPFps_JS>().enabled = false;
		objectiveManager.enabled = false;
		Camera.main.GetComponent<Radar>().enabled =false;
		yield return new WaitForSeconds(2);
		Camera.main.SendMessage("fadeOut");
		yield return new WaitForSeconds(2);
		Application.LoadLevel("MainMenuWithCanvas");
	}
	
	public virtual void Main()
	{
	}
}
