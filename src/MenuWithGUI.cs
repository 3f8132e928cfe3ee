/*
 * Draws the game's main menu with Unity's immediate-mode GUI. The layout is built in a fixed
 * 1280x800 space, and OnGUI scales it to the real screen. Two static flags pick the page. With
 * neither set, the menu shows the stats page and its navigation buttons. levelSelection shows a
 * horizontally scrolled row of 31 mission slots, unlocked by the stored "Mission" count.
 * weaponMenu shows a scrolled shop of five guns, bought and equipped through PlayerPrefs keys.
 * Picking a mission fills CurrentObjective, requests the "loading" scene and sets Level, which the
 * top of OnGUI then copies into LevelLoad.levelName and a stored "LevelName". Update keeps
 * landscape orientation and scrolls both views with touch drags.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class MenuWithGUI : MonoBehaviour
{
	public Rect MainBg;
	/// <summary>
	/// Mission id picked on the mission page, or "Tutorial". It starts empty and matches none of
	/// the checks at the top of OnGUI, so nothing is written until a button sets it. After that,
	/// the matching block rewrites LevelLoad.levelName on every later OnGUI call, and for missions
	/// also rewrites PlayerPrefs "LevelName".
	/// </summary>
	public string Level = "";
	public Texture mainBg;
	public Rect box1;
	public Rect box2;
	public Rect box3;
	public Rect box4;
	public Rect lg1box;
	public Rect lg2box;
	public Rect lg3box;
	public Rect lg4box;
	public Rect lg5box;

	public Rect Logo;
	public Texture logo;

	public Rect MoneyLogo;
	public Texture moneyLogo;

	public Rect ExpLogo;
	public Texture expLogo;

	/// <summary>
	/// Each Rect here pairs with the GUIStyle after it. Rects are in the 1280x800 layout space, not
	/// in screen pixels, because OnGUI scales every draw through GUI.matrix.
	/// </summary>
	public Rect Play;
	public GUIStyle play;
	public Rect Tutorial;
	public GUIStyle tutorial;
	public Rect Weapons;
	public GUIStyle weapons;
	public Rect MoreGames;
	public GUIStyle moreGames;
	public Rect Facebook;
	public GUIStyle faceBook;
	public Rect Exit;
	public GUIStyle exit;

	public Rect Stats;
	public GUIStyle stats;
	/// <summary>
	/// Style shared by the stat headings, the stat values and the money and points readouts that
	/// appear on every page.
	/// </summary>
	public GUIStyle subHeadings;
	public Rect HScore;
	public Rect HMoney;
	public Rect HGamePoints;
	public Rect HZombiesKilled;
	public Rect Score;
	public Rect Money;
	public Rect Points;
	public Rect Zombies;

	/// <summary>
	/// These sit with box1, which is drawn before the page switch, so the current balance stays
	/// visible while buying guns.
	/// </summary>
	public Rect MainMoney;
	public Rect MainPoints;

	/// <summary>
	/// Reference resolution for the layout. OnGUI divides the real screen size by these values to
	/// get its scale factors, and it draws the full-screen background at exactly this size.
	/// </summary>
	private float native_width = 1280;
	private float native_height = 800;
	/// <summary>
	/// Static, so every instance and later scenes share it. Play sets it, and Back and Start clear
	/// it. While it is true, the mission page is drawn.
	/// </summary>
	public static bool levelSelection;
	/// <summary>
	/// Back button drawn on both the mission page and the shop page. It clears both page flags at
	/// once.
	/// </summary>
	public Rect LBack;
	/// <summary>
	/// First mission slot. Every later slot is this Rect moved right by 814 per step, so its x
	/// decides where the row starts. Its width and height are used for every slot, lock images
	/// included.
	/// </summary>
	public Rect Fazool;
	public Rect Fazool2;
	/// <summary>
	/// Drawn in place of a mission button whose unlock threshold is not met. It takes no clicks.
	/// </summary>
	public Texture LockTexture;

	public Rect moreCoins_rect;

	/// <summary>
	/// One style per mission slot, in slot order. The buttons have no text, so each style's images
	/// carry the whole look of its slot.
	/// </summary>
	public GUIStyle Level1;
	public GUIStyle Level2;
	public GUIStyle Level3;
	public GUIStyle Level4;
	public GUIStyle Level5;
	public GUIStyle Level6;
	public GUIStyle Level7;
	public GUIStyle Level8;
	public GUIStyle Level9;
	public GUIStyle Level10;
	public GUIStyle Level11;
	public GUIStyle Level12;
	public GUIStyle Level13;
	public GUIStyle Level14;
	public GUIStyle Level15;
	public GUIStyle Level16;
	public GUIStyle Level17;
	public GUIStyle Level18;
	public GUIStyle Level19;
	public GUIStyle Level20;
	public GUIStyle Level21;
	public GUIStyle Level22;
	public GUIStyle Level23;
	public GUIStyle Level24;
	public GUIStyle Level25;
	public GUIStyle Level26;
	public GUIStyle Level27;
	public GUIStyle Level28;
	public GUIStyle Level29;
	public GUIStyle Level30;
	public GUIStyle Level31;
	/// <summary>
	/// Pictures for the five shop slots, in the order the shop draws them, slot 1 to slot 5.
	/// </summary>
	public Texture gun1;
	public Texture gun2;
	public Texture gun3;
	public Texture gun4;
	public Texture gun5;
	/// <summary>
	/// Used only to look up a style by name; the result is stored in scroll_style.
	/// </summary>
	public GUISkin skin;
	/// <summary>
	/// Scroll offset of the mission view. It goes into BeginScrollView and comes back from it on
	/// each call, and Update also moves it with touch drags.
	/// </summary>
	public Vector2 scrolpos = Vector2.zero;
	private GUIStyle scroll_style;

	/// <summary>
	/// The last slot sits at Fazool.x + 814 * 30 = Fazool.x + 24420. The width of this content rect
	/// has to reach Fazool.x + 24420 + Fazool.width for all 31 slots to scroll into view.
	/// </summary>
	public Rect insideViewRect; // <- insert your size in the inspector or you can use editor window.
	public Rect viewRect;   //View rect should be the same as the slider you created
	/// <summary>
	/// Scroll offset of the shop view. It is handled the same way as scrolpos, including the touch
	/// drag in Update.
	/// </summary>
	public Vector2 scrolpos2 = Vector2.zero;
	/// <summary>
	/// Content area of the shop view. Any part of the five gun panels outside it can't be scrolled
	/// to.
	/// </summary>
	public Rect insideViewRect2; // <- insert your size in the inspector or you can use editor window.
	public Rect viewRect2;   //View rect should be the same as the slider you created
	/// <summary>
	/// upLabel titles the first mission and is drawn inside the scroll view, so it moves with the
	/// row. downLabel holds the page heading, drawn outside the view, so it stays fixed.
	/// </summary>
	public Rect upLabel;
	public Rect downLabel;

	/// <summary>
	/// This is static, like levelSelection, so it keeps its value across scene loads. Start leaves
	/// it set, and Back clears it.
	/// </summary>
	public static bool weaponMenu;

	/// <summary>
	/// Position of the second mission's title. Later titles multiply its x by their step: title k
	/// (for k of 2 or more) sits at eweeey.x * (k - 1), while button k sits at Fazool.x + 814 * (k
	/// - 1). A title stays over its button only while these two spacings agree.
	/// </summary>
	public Rect eweeey;
	/// <summary>
	/// Picture rects for the five guns, in shop view content space.
	/// </summary>
	public Rect g1;
	public Rect g2;
	public Rect g3;
	public Rect g4;
	public Rect g5;

	public Rect lg1Title;
	public Rect lg2Title;
	public Rect lg3Title;
	public Rect lg4Title;
	public Rect lg5Title;

	/// <summary>
	/// Shared by the gun descriptions and the price labels.
	/// </summary>
	public GUIStyle lgDes;
	public Rect lg1Description;
	public Rect lg2Description;
	public Rect lg3Description;
	public Rect lg4Description;
	public Rect lg5Description;

	public GUIStyle gunSpecs;
	public Rect lg1Specs;
	public Rect lg2Specs;
	public Rect lg3Specs;
	public Rect lg4Specs;
	public Rect lg5Specs;

	/// <summary>
	/// Style of the Buy and Equip buttons; g1btn to g5btn place each slot's button.
	/// </summary>
	public GUIStyle gbtn;
	public Rect g1btn;
	public Rect g2btn;
	public Rect g3btn;
	public Rect g4btn;
	public Rect g5btn;


	/// <summary>
	/// Price text positions; PL1 to PL5 place the money icon beside each price.
	/// </summary>
	public Rect P1lbl;
	public Rect P2lbl;
	public Rect P3lbl;
	public Rect P4lbl;
	public Rect P5lbl;

	public Rect PL1;
	public Rect PL2;
	public Rect PL3;
	public Rect PL4;
	public Rect PL5;

	/// <summary>
	/// Style and positions of the "Locked" text that replaces a gun's button while that gun is not
	/// unlocked.
	/// </summary>
	public GUIStyle lblUG;
	public Rect lbl1UG;
	public Rect lbl2UG;
	public Rect lbl3UG;
	public Rect lbl4UG;
	public Rect lbl5UG;

	public bool BG1;
	public bool BG2;
	public bool BG3;
	public bool BG4;
	public bool BG5;

	public string GunName;
	public string PurcahsedGunName = "";
	/// <summary>
	/// Holds the price of the last gun whose Buy press passed the "Unlocked" check. It is set just
	/// before the money comparison.
	/// </summary>
	public int GunPrice;
	/// <summary>
	/// Copy of PlayerPrefs "Money" taken in Start. Purchases check and subtract against this copy
	/// and then store it back as "Money"; the stored value is not read again before a purchase.
	/// </summary>
	public int totalMoney;
	/// <summary>
	/// A value of 1 to 5 for the gun in shop slot 1 to 5. While that slot reads "Equiped", it is
	/// set and copied to PlayerIndex.index and PlayerPrefs "Equiped".
	/// </summary>
	public int WeaponIndex;

	public bool e1;
	public bool e2;
	public bool e3;
	public bool e4;
	public bool e5;

	/// <summary>
	/// Played through the AudioSource on this GameObject. Each press looks the component up again,
	/// so the object needs an AudioSource for these calls to succeed.
	/// </summary>
	public AudioClip click;
	/// <summary>
	/// First finger's touch for the current frame, read in Update for its phase and movement.
	/// </summary>
	public Touch touch;

	/// <summary>
	/// Per-slot button captions. "Equiped" marks the chosen slot, and the shop keeps at most one
	/// slot at "Equiped" by resetting the other four on each call. Every new instance starts them
	/// all at "Equip"; the stored "Equiped" index is not read back into them.
	/// </summary>
	public string btnText1 = "Equip";
	public string btnText2 = "Equip";
	public string btnText3 = "Equip";
	public string btnText4 = "Equip";
	public string btnText5 = "Equip";
	public static int ads_looper;
	private bool explosion;

	public void Awake () {
	}

	public void OnEnable () {
	}


	/// <summary>
	/// Runs once before the first Update. It puts both scroll views back at their left edge, caches
	/// the balance and sends the menu to its main page.
	/// </summary>
	public void Start()
	{
		scrolpos.x = 0; 
		scrolpos2.x = 0;
		// Read once here; see totalMoney for how purchases use it.
		totalMoney = PlayerPrefs.GetInt("Money");
		// These flags are static, so their values survive a scene load. Clearing levelSelection
		// here makes the menu open on the main page, not on the mission page that was showing
		// when the player left. weaponMenu is left as it is, so a mission that unlocks a gun can
		// open the menu on the weapon shop.
		levelSelection = false;
		ShowAdd();
	}

	public void ShowAdd()
	{
	}

	/// <summary>
	/// Runs each frame: it sets the orientation, then turns a one-finger drag into horizontal
	/// scrolling.
	/// </summary>
	public void Update () {
		// Set on every frame, not once, so landscape-left is applied again even if something
		// changes the orientation between frames.
		Screen.orientation = ScreenOrientation.LandscapeLeft;
		// Only the first touch counts; any other fingers are ignored.
		if (Input.touchCount > 0)
		{
			touch = Input.touches[0];
			if(touch.phase == TouchPhase.Moved)
			{
				// Both views move together. The factor of 10 turns a 5-pixel finger move into 50
				// units of scroll. A rightward drag raises x, which brings content further to the
				// right into view.
				scrolpos.x += touch.deltaPosition.x * 10;
				scrolpos2.x += touch.deltaPosition.x * 10;
			}
		}
	}

	/// <summary>
	/// Unity calls this once per GUI event, so several times per frame. Each call redraws the whole
	/// menu and handles its buttons, so any state that has to last between calls is kept in fields
	/// and PlayerPrefs.
	/// </summary>
	public void OnGUI()
	{
		//***		Scale the GUI for all screen resolutions		***
		float hr = Screen.width / native_width;
		// Screen.width and Screen.height are ints, but native_width and native_height are floats,
		// so the division keeps its fraction.
		float vr = Screen.height / native_height;
		// A scale-only matrix maps the 1280x800 layout onto the screen. On 1920x1200, both factors
		// are 1.5. On 1280x720, hr is 1 and vr is 0.9, so the layout is squashed vertically rather
		// than letterboxed. Every Rect after this point is in layout units.
		GUI.matrix = Matrix4x4.TRS (new Vector3(0,0,0), Quaternion.identity, new Vector3(hr, vr, 1));
		if(explosion)
			GUI.Label(new Rect(100,100,100,100),"explosion is true",play);

		// Level-to-scene mapping. It runs at the top of each call, so once a button below sets
		// Level, the next OnGUI call on this object copies it out. The tutorial only sets the
		// scene name; missions also store their id under "LevelName".
		if(Level == "Tutorial")
			LevelLoad.levelName = "Tutorial";

		// Each mission stores its own id and picks a day or a night scene. For example, Level4
		// stores "Level4" under "LevelName" and selects NightWholeCity, while Level5 selects
		// DayWholeCity.
		if(Level == "Street")
		{
			PlayerPrefs.SetString("LevelName",Level);
			LevelLoad.levelName = "DayWholeCity";
		}
		if(Level == "Level2[Edited]")
		{
			PlayerPrefs.SetString("LevelName",Level);
			LevelLoad.levelName = "DayWholeCity";
		}
		if(Level == "Level3")
		{
			PlayerPrefs.SetString("LevelName",Level);
			LevelLoad.levelName = "DayWholeCity";
		}
		if(Level == "Level4")
		{
			PlayerPrefs.SetString("LevelName",Level);
			LevelLoad.levelName = "NightWholeCity";
		}
		if(Level == "Level5")
		{
			PlayerPrefs.SetString("LevelName",Level);
			LevelLoad.levelName = "DayWholeCity";	
		}
		if(Level == "Level6")
		{
			PlayerPrefs.SetString("LevelName",Level);
			LevelLoad.levelName = "NightWholeCity";
		}
		if(Level == "Level7")
		{
			PlayerPrefs.SetString("LevelName",Level);
			LevelLoad.levelName = "DayWholeCity";
		}

		if(Level == "Level8")
		{
			PlayerPrefs.SetString("LevelName",Level);
			LevelLoad.levelName = "NightWholeCity";
		}
		if(Level == "Level9")
		{
			PlayerPrefs.SetString("LevelName",Level);
			LevelLoad.levelName = "NightWholeCity";	
		}
		if(Level == "Level10")
		{
			PlayerPrefs.SetString("LevelName",Level);
			LevelLoad.levelName = "DayWholeCity";
		}
		if(Level == "Level11")
		{
			PlayerPrefs.SetString("LevelName",Level);
			LevelLoad.levelName = "NightWholeCity";
		}
		if(Level == "Level12")
		{
			PlayerPrefs.SetString("LevelName",Level);
			LevelLoad.levelName = "NightWholeCity";
		}
		if(Level == "Level13")
		{
			PlayerPrefs.SetString("LevelName",Level);
			LevelLoad.levelName = "DayWholeCity";
		}
		if(Level == "Level14")
		{
			PlayerPrefs.SetString("LevelName",Level);
			LevelLoad.levelName = "NightWholeCity";
		}
		if(Level == "Level15")
		{
			PlayerPrefs.SetString("LevelName",Level);
			LevelLoad.levelName = "NightWholeCity";
		}
		if(Level == "Level16")
		{
			PlayerPrefs.SetString("LevelName",Level);
			LevelLoad.levelName = "NightWholeCity";	
		}
		if(Level == "Level17")
		{
			PlayerPrefs.SetString("LevelName",Level);
			LevelLoad.levelName = "NightWholeCity";
		}
		if(Level == "Level18")
		{
			PlayerPrefs.SetString("LevelName",Level);
			LevelLoad.levelName = "DayWholeCity";
		}
		if(Level == "Level19")
		{
			PlayerPrefs.SetString("LevelName",Level);
			LevelLoad.levelName = "NightWholeCity";
		}	
		if(Level == "Level20")
		{
			PlayerPrefs.SetString("LevelName",Level);
			LevelLoad.levelName = "DayWholeCity";
		}
		if(Level == "Level21")
		{
			PlayerPrefs.SetString("LevelName",Level);
			LevelLoad.levelName = "NightWholeCity";
		}
		if(Level == "Level22")
		{
			PlayerPrefs.SetString("LevelName",Level);
			LevelLoad.levelName = "NightWholeCity";	
		}
		if(Level == "Level23")
		{
			PlayerPrefs.SetString("LevelName",Level);
			LevelLoad.levelName = "NightWholeCity";
		}
		if(Level == "Level24")
		{
			PlayerPrefs.SetString("LevelName",Level);
			LevelLoad.levelName = "DayWholeCity";
		}
		if(Level == "Level25")
		{
			PlayerPrefs.SetString("LevelName",Level);
			LevelLoad.levelName = "NightWholeCity";
		}
		if(Level == "Level26")
		{
			PlayerPrefs.SetString("LevelName",Level);
			LevelLoad.levelName = "NightWholeCity";
		}
		if(Level == "Level27")
		{
			PlayerPrefs.SetString("LevelName",Level);
			LevelLoad.levelName = "DayWholeCity";
		}
		if(Level == "Level28")
		{
			PlayerPrefs.SetString("LevelName",Level);
			LevelLoad.levelName = "NightWholeCity";
		}
		if(Level == "Level29")
		{
			PlayerPrefs.SetString("LevelName",Level);
			LevelLoad.levelName = "DayWholeCity";
		}
		if(Level == "Level30")
		{
			PlayerPrefs.SetString("LevelName",Level);
			LevelLoad.levelName = "NightWholeCity";
		}

		//****		Main BG		****
		GUI.DrawTexture(new Rect(0,0,native_width,native_height),mainBg);

		//****		BOX1		****
		GUI.Box(box1, "");
		// The money and points icons and readouts come before the page switch, so they show on
		// every page.
		GUI.DrawTexture(MoneyLogo,moneyLogo);
		GUI.DrawTexture(ExpLogo,expLogo);

		// Read from PlayerPrefs on every call rather than from totalMoney, so a purchase stored as
		// "Money" shows up on the next call.
		GUI.Label(MainMoney,PlayerPrefs.GetInt("Money").ToString(),subHeadings);
		GUI.Label(MainPoints,PlayerPrefs.GetInt("Points").ToString(),subHeadings);

		// Page switch. The main page is drawn only when neither static flag is set. Otherwise the
		// Back box is drawn, plus whichever of the two pages is flagged; if both flags were true,
		// both scroll views would be drawn.
		if(!levelSelection && !weaponMenu){
			//****		BOX2		****
			GUI.Box(box2, "");

			//****		Stats_lbl	****
			GUI.Label(Stats, "S t a t s", stats);
			GUI.Label(HScore, "Score",subHeadings);
			GUI.Label(HMoney, "Money",subHeadings);
			GUI.Label(HGamePoints, "Game Points",subHeadings);
			GUI.Label(HZombiesKilled, "Zombies Killed",subHeadings);


			//****		Logo 		****
			GUI.DrawTexture(Logo, logo);


			//****		Stats_lbl	****
			GUI.Label(Score, PlayerPrefs.GetInt("Score").ToString(), subHeadings);
			// PlayerPrefs.GetInt returns 0 for a missing key, so a new player sees zeros in every
			// stat.
			GUI.Label(Money, PlayerPrefs.GetInt("Money").ToString(), subHeadings);
			GUI.Label(Points, PlayerPrefs.GetInt("Points").ToString(), subHeadings);
			GUI.Label(Zombies, PlayerPrefs.GetInt("Zombies").ToString(), subHeadings);

			//****		Play 	Button	****
			if (GUI.Button (Play, "Play" , play)){
				// Play only flips the flag. This call still finishes drawing the main page, and
				// the mission page appears from the next call.
				GetComponent<AudioSource>().PlayOneShot(click);

				levelSelection = true;
			}
			//****		Tutorial Button	 ****
			if (GUI.Button (Tutorial, "Tutorial" , tutorial)){

				// The tutorial sets no CurrentObjective values. Level is assigned after the load
				// request; LoadLevel doesn't leave this method, so the assignment still runs, and
				// the top of OnGUI maps it the next time OnGUI runs.
				GetComponent<AudioSource>().PlayOneShot(click);
				Application.LoadLevel("loading");	
				Level = "Tutorial";
			}

			//****		Weapons Button	****
			if (GUI.Button (Weapons, "Weapons" , weapons)){

				GetComponent<AudioSource>().PlayOneShot(click);
				// Weapons sets only weaponMenu, and levelSelection stays false, so the shop is the
				// only flagged page.
				weaponMenu = true;
			}

			//****		Facebook	****
			if (GUI.Button (Facebook, "Facebook" , faceBook)){

				GetComponent<AudioSource>().PlayOneShot(click);
				// Opens an external page through the platform and leaves the menu state unchanged.
				Application.OpenURL("https://www.facebook.com/examplestudio");
			}


			//****		Exit	****
			if (GUI.Button (Exit, "Exit" , exit)){
				GetComponent<AudioSource>().PlayOneShot(click);
				// Exit quits only after WaitForAdd's 3-second wait. The menu stays usable during
				// the wait, and each further press starts another coroutine.
				StartCoroutine(WaitForAdd(3));
			}
		}
		else
		{

			//****		BOX3		****
			GUI.Box(box3, "");


			//***************************
			//****		Level Selection	****
			//***************************
			if (GUI.Button (LBack, "Back" , play)){

				// Clearing both flags together returns the menu to its main page on the next call,
				// whichever page was open.
				GetComponent<AudioSource>().PlayOneShot(click);
				levelSelection = false;
				weaponMenu = false;	
			}

			// Mission page. Slot k (1 to 31) unlocks once PlayerPrefs "Mission" is at least k - 1.
			// The key reads 0 when missing, so a new player has only slot 1 open. A locked slot
			// draws LockTexture where its button would be, and no title.
			if(levelSelection)
			{
				//****		BOX4		****
				GUI.Box(box4, "");

				// Drawn before BeginScrollView, so this heading doesn't scroll.
				GUI.Label(downLabel,"Select Missioin" , subHeadings);
				//=======================
				//Slider Stuff
				//=======================
				scroll_style = skin.GetStyle ("horizontalslider");
				// Everything up to the matching EndScrollView is placed in insideViewRect's
				// content space, shifted by scrolpos and clipped to viewRect.
				scrolpos = GUI.BeginScrollView (viewRect, scrolpos, insideViewRect);
				GUI.Label(upLabel , "CLEAR THE STREET", subHeadings);
				// Slot 1 has no unlock check. Each slot's handler works in the same order: it sets
				// CurrentObjective's mode and objective text, requests the "loading" scene, then
				// sets Level for the mapping at the top of OnGUI.
				if(GUI.Button (Fazool, "", Level1))
				{
					GetComponent<AudioSource>().PlayOneShot(click);
					CurrentObjective.GameMode = "KillAll";
					// In every slot, the Objectives text is the same string as the title drawn
					// above that slot's button.
					CurrentObjective.Objectives = "CLEAR THE STREET";
					Application.LoadLevel("loading");
					Level  = "Street";
				} 

				//=======================
				//***** LEVEL 02 *****
				//=======================
				if(PlayerPrefs.GetInt("Mission") >= 1)
				{
					GUI.Label(eweeey ,"SURVIVE FROM DEAD HORD" , subHeadings);
					// Slot 2 sits 814 units right of slot 1. Every later slot's x is a sum that
					// reduces to Fazool.x + 814 * (k - 1). For slot 3, 714 + 914 = 1628 = 814 * 2;
					// for slot 4, 714 * 2 + 1014 = 2442 = 814 * 3. The locked branch repeats the
					// same sum, so the lock image covers exactly the button's place.
					if(GUI.Button (new Rect(Fazool.x + 814,Fazool.y,Fazool.width,Fazool.height), "", Level2))
					{
						GetComponent<AudioSource>().PlayOneShot(click);
						CurrentObjective.GameMode = "Survive";
						CurrentObjective.Objectives = "SURVIVE FROM DEAD HORD";
						Application.LoadLevel("loading");
						Level  = "Level2[Edited]";			
					}
				}
				else
				   GUI.DrawTexture(new Rect(Fazool.x + 814,Fazool.y,Fazool.width,Fazool.height),LockTexture);	
				//=======================
				//***** LEVEL 03 *****
				//=======================
				if(PlayerPrefs.GetInt("Mission") >= 2)
				{
					// Title 3 sits at eweeey.x * 2, twice the x of title 2; its y, width and
					// height are the same as title 2's.
					GUI.Label(new Rect(eweeey.x*2, eweeey.y, eweeey.width, eweeey.height), "CLEAR THE ZONE" , subHeadings);
					if(GUI.Button (new Rect(Fazool.x + 714 + 914,Fazool.y,Fazool.width,Fazool.height), "", Level3))
					{
						GetComponent<AudioSource>().PlayOneShot(click);
						CurrentObjective.GameMode = "KillAll";
						CurrentObjective.Objectives = "CLEAR THE ZONE";
						Application.LoadLevel("loading");	
						Level  = "Level3";
					}
				}
				else
				    GUI.DrawTexture(new Rect(Fazool.x + 714 + 914,Fazool.y,Fazool.width,Fazool.height),LockTexture);

				//=======================
				//***** LEVEL 04 *****
				//=======================
				if(PlayerPrefs.GetInt("Mission") >= 3)
				{
					// Slot 4 needs "Mission" of at least 3. Its x reduces to Fazool.x + 2442, and
					// its title sits at eweeey.x * 3.
					GUI.Label(new Rect(eweeey.x*3, eweeey.y, eweeey.width, eweeey.height), "KILL ALL UNDEAD" , subHeadings);
					if(GUI.Button (new Rect(Fazool.x + 714 + 714 + 1014,Fazool.y,Fazool.width,Fazool.height), "", Level4))
					{
						GetComponent<AudioSource>().PlayOneShot(click);
						CurrentObjective.GameMode = "KillAll";
						CurrentObjective.Objectives = "KILL ALL UNDEAD";
						Application.LoadLevel("loading");	
						Level  = "Level4";
					} 
				}
				else
				   GUI.DrawTexture(new Rect(Fazool.x + 714 + 714 + 1014,Fazool.y,Fazool.width,Fazool.height),LockTexture);

				//=======================
				//***** LEVEL 05 *****
				//=======================
				if(PlayerPrefs.GetInt("Mission") >= 4)
				{
					GUI.Label(new Rect(eweeey.x*4, eweeey.y, eweeey.width, eweeey.height), "SURVIVE" , subHeadings);
					if(GUI.Button (new Rect(Fazool.x + 714 + 714 + 714 + 1114,Fazool.y,Fazool.width,Fazool.height), "", Level5))
					{
						GetComponent<AudioSource>().PlayOneShot(click);
						// "Survive" is one of the mode strings set in this row, beside "KillAll"
						// and "Collect". From slot 24 on, "CollectAndSurvive" and
						// "CollectAndKillAll" are used too. The exact spelling is what gets passed
						// on through CurrentObjective.GameMode.
						CurrentObjective.GameMode = "Survive";
						CurrentObjective.Objectives = "SURVIVE";
						Application.LoadLevel("loading");
						Level  = "Level5";				
					}
				}
				else
				   GUI.DrawTexture(new Rect(Fazool.x + 714 + 714 + 714 + 1114,Fazool.y,Fazool.width,Fazool.height),LockTexture);
				//=======================
				//***** LEVEL 06 *****
				//=======================
				if(PlayerPrefs.GetInt("Mission") >= 5)
				{
					GUI.Label(new Rect(eweeey.x*5, eweeey.y, eweeey.width, eweeey.height), "COLLECT BOXES" , subHeadings);
					if(GUI.Button (new Rect(Fazool.x + 714 + 714 + 714 + 714 + 1214,Fazool.y,Fazool.width,Fazool.height), "", Level6))
					{
						GetComponent<AudioSource>().PlayOneShot(click);
						CurrentObjective.GameMode = "Collect";
						CurrentObjective.Objectives = "COLLECT BOXES";
						Application.LoadLevel("loading");
						Level  = "Level6";				
					}
				}
				else
				    GUI.DrawTexture(new Rect(Fazool.x + 714 + 714 + 714 + 714 + 1214,Fazool.y,Fazool.width,Fazool.height),LockTexture);
				//=======================
				//***** LEVEL 07 *****
				//=======================
				if(PlayerPrefs.GetInt("Mission") >= 6)
				{
					GUI.Label(new Rect(eweeey.x*6, eweeey.y, eweeey.width, eweeey.height), "CLEAR THE AREA" , subHeadings);
					// Slot 7: 714 * 5 + 1314 = 4884 = 814 * 6, so it stays on the 814-unit grid.
					if(GUI.Button (new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 1314,Fazool.y,Fazool.width,Fazool.height), "", Level7))
					{
						GetComponent<AudioSource>().PlayOneShot(click);
						CurrentObjective.GameMode = "KillAll";
						CurrentObjective.Objectives = "CLEAR THE AREA";
						Application.LoadLevel("loading");
						Level  = "Level7";				
					}
				}
				else
				    GUI.DrawTexture(new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 1314,Fazool.y,Fazool.width,Fazool.height),LockTexture);
				//=======================
				//***** LEVEL 08 *****
				//=======================
				if(PlayerPrefs.GetInt("Mission") >= 7)
				{
					GUI.Label(new Rect(eweeey.x*7, eweeey.y, eweeey.width, eweeey.height), "SURVIVE" , subHeadings);
					if(GUI.Button (new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 1414,Fazool.y,Fazool.width,Fazool.height), "", Level8))
					{
						GetComponent<AudioSource>().PlayOneShot(click);
						CurrentObjective.GameMode = "Survive";
						CurrentObjective.Objectives = "SURVIVE";
						Application.LoadLevel("loading");
						Level  = "Level8";			
					}
				}
				else
				   GUI.DrawTexture(new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 1414,Fazool.y,Fazool.width,Fazool.height),LockTexture);
				//=======================
				//***** LEVEL 09 *****
				//=======================
				if(PlayerPrefs.GetInt("Mission") >= 8)
				{
					GUI.Label(new Rect(eweeey.x*8, eweeey.y, eweeey.width, eweeey.height), "KILL ALL UNDEAD" , subHeadings);
					if(GUI.Button (new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 1514,Fazool.y,Fazool.width,Fazool.height), "", Level9))
					{
						GetComponent<AudioSource>().PlayOneShot(click);
						CurrentObjective.GameMode = "KillAll";
						CurrentObjective.Objectives = "KILL ALL UNDEAD";
						Application.LoadLevel("loading");
						Level  = "Level9";				
					}
				}
				else
				   GUI.DrawTexture(new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 1514,Fazool.y,Fazool.width,Fazool.height),LockTexture);
				//=======================
				//***** LEVEL 10 *****
				//=======================
				if(PlayerPrefs.GetInt("Mission") >= 9)
				{
					GUI.Label(new Rect(eweeey.x*9, eweeey.y, eweeey.width, eweeey.height), "CLEAR THE ZONE" , subHeadings);
					if(GUI.Button (new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 1614,Fazool.y,Fazool.width,Fazool.height), "", Level10))
					{
						GetComponent<AudioSource>().PlayOneShot(click);
						CurrentObjective.GameMode = "KillAll";
						CurrentObjective.Objectives = "CLEAR THE ZONE";
						Application.LoadLevel("loading");
						Level  = "Level10";	
					}
				}
				else
				   GUI.DrawTexture(new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 1614,Fazool.y,Fazool.width,Fazool.height),LockTexture);
				//=======================
				//***** LEVEL 11 *****
				//=======================
				if(PlayerPrefs.GetInt("Mission") >= 10)
				{
					GUI.Label(new Rect(eweeey.x*10, eweeey.y, eweeey.width, eweeey.height), "SURVIVE FROM UNDEAD" , subHeadings);
					// Slot 11 needs "Mission" of at least 10. Its x is 714 * 9 + 1714 = 8140 = 814
					// * 10.
					if(GUI.Button (new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 1714,Fazool.y,Fazool.width,Fazool.height), "", Level11))
					{
						GetComponent<AudioSource>().PlayOneShot(click);
						CurrentObjective.GameMode = "Survive";
						CurrentObjective.Objectives = "SURVIVE FROM UNDEAD";
						Application.LoadLevel("loading");
						Level  = "Level11";				
					}
				}
				else
				   GUI.DrawTexture(new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 1714,Fazool.y,Fazool.width,Fazool.height),LockTexture);
				//=======================
				//***** LEVEL 12 *****
				//=======================
				if(PlayerPrefs.GetInt("Mission") >= 11)
				{
					GUI.Label(new Rect(eweeey.x*11, eweeey.y, eweeey.width, eweeey.height), "KILL ALL UNDEAD" , subHeadings);
					if(GUI.Button (new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 1814,Fazool.y,Fazool.width,Fazool.height), "", Level12))
					{
						GetComponent<AudioSource>().PlayOneShot(click);
						CurrentObjective.GameMode = "KillAll";
						CurrentObjective.Objectives = "KILL ALL UNDEAD";
						Application.LoadLevel("loading");
						Level  = "Level12";				
					}
				}
				else
				   GUI.DrawTexture(new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 1814,Fazool.y,Fazool.width,Fazool.height),LockTexture);
				//=======================
				//***** LEVEL 13 *****
				//=======================
				if(PlayerPrefs.GetInt("Mission") >= 12)
				{
					GUI.Label(new Rect(eweeey.x*12, eweeey.y, eweeey.width, eweeey.height), "CLEAR THE ZONE" , subHeadings);
					if(GUI.Button (new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 1914,Fazool.y,Fazool.width,Fazool.height), "", Level13))
					{
						GetComponent<AudioSource>().PlayOneShot(click);
						CurrentObjective.GameMode = "KillAll";
						CurrentObjective.Objectives = "CLEAR THE ZONE";
						Application.LoadLevel("loading");
						Level  = "Level13";				
					}
				}
				else
				   GUI.DrawTexture(new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 1914,Fazool.y,Fazool.width,Fazool.height),LockTexture);
				//=======================
				//***** LEVEL 14 *****
				//=======================
				if(PlayerPrefs.GetInt("Mission") >= 13)
				{
					GUI.Label(new Rect(eweeey.x*13, eweeey.y, eweeey.width, eweeey.height), "COLLECT BOXES" , subHeadings);
					if(GUI.Button (new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 2014,Fazool.y,Fazool.width,Fazool.height), "", Level14))
					{
						GetComponent<AudioSource>().PlayOneShot(click);
						CurrentObjective.GameMode = "Collect";
						CurrentObjective.Objectives = "COLLECT BOXES";
						Application.LoadLevel("loading");
						Level  = "Level14";				
					}
				}
				else
				   GUI.DrawTexture(new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 2014,Fazool.y,Fazool.width,Fazool.height),LockTexture);
				//=======================
				//***** LEVEL 15 *****
				//=======================
				if(PlayerPrefs.GetInt("Mission") >= 14)
				{
					GUI.Label(new Rect(eweeey.x*14, eweeey.y, eweeey.width, eweeey.height), "SURVIVE FROM UNDEAD" , subHeadings);
					if(GUI.Button (new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 2114,Fazool.y,Fazool.width,Fazool.height), "", Level15))
					{
						GetComponent<AudioSource>().PlayOneShot(click);
						CurrentObjective.GameMode = "Survive";
						CurrentObjective.Objectives = "SURVIVE FROM UNDEAD";
						Application.LoadLevel("loading");
						Level  = "Level15";				
					}
				}
				else
				   GUI.DrawTexture(new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 2114,Fazool.y,Fazool.width,Fazool.height),LockTexture);
				//=======================
				//***** LEVEL 16 *****
				//=======================
				if(PlayerPrefs.GetInt("Mission") >= 15)
				{
					GUI.Label(new Rect(eweeey.x*15, eweeey.y, eweeey.width, eweeey.height), "CLEAR THE AREA" , subHeadings);
					// Slot 16: 714 * 14 + 2214 = 12210 = 814 * 15. Its title sits at eweeey.x *
					// 15.
					if(GUI.Button (new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 2214,Fazool.y,Fazool.width,Fazool.height), "", Level16))
					{
						GetComponent<AudioSource>().PlayOneShot(click);
						CurrentObjective.GameMode = "KillAll";
						CurrentObjective.Objectives = "CLEAR THE AREA";
						Application.LoadLevel("loading");
						Level  = "Level16";				
					}
				}
				else
				   GUI.DrawTexture(new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 2214,Fazool.y,Fazool.width,Fazool.height),LockTexture);
				//=======================
				//***** LEVEL 17 *****
				//=======================
				if(PlayerPrefs.GetInt("Mission") >= 16)
				{
					GUI.Label(new Rect(eweeey.x*16, eweeey.y, eweeey.width, eweeey.height), "CLEAR THE ZONE" , subHeadings);
					if(GUI.Button (new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 2314,Fazool.y,Fazool.width,Fazool.height), "", Level17))
					{
						GetComponent<AudioSource>().PlayOneShot(click);
						CurrentObjective.GameMode = "KillAll";
						CurrentObjective.Objectives = "CLEAR THE ZONE";
						Application.LoadLevel("loading");
						Level  = "Level17";				
					}
				}
				else
				   GUI.DrawTexture(new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 2314,Fazool.y,Fazool.width,Fazool.height),LockTexture);
				//=======================
				//***** LEVEL 18 *****
				//=======================
				if(PlayerPrefs.GetInt("Mission") >= 17)
				{
					GUI.Label(new Rect(eweeey.x*17, eweeey.y, eweeey.width, eweeey.height), "SURVIVE FROM DEATH" , subHeadings);
					if(GUI.Button (new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 2414,Fazool.y,Fazool.width,Fazool.height), "", Level18))
					{
						GetComponent<AudioSource>().PlayOneShot(click);
						CurrentObjective.GameMode = "Survive";
						CurrentObjective.Objectives = "SURVIVE FROM DEATH";
						Application.LoadLevel("loading");
						Level  = "Level18";				
					}
				}
				else
				{
				   GUI.DrawTexture(new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 2414,Fazool.y,Fazool.width,Fazool.height),LockTexture);}
				//=======================
				//***** LEVEL 19 *****
				//=======================
				if(PlayerPrefs.GetInt("Mission") >= 18)
				{
					GUI.Label(new Rect(eweeey.x*18, eweeey.y, eweeey.width, eweeey.height), "KILL ALL UNDEAD" , subHeadings);
					if(GUI.Button (new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 2514,Fazool.y,Fazool.width,Fazool.height), "", Level19))
					{
						GetComponent<AudioSource>().PlayOneShot(click);
						CurrentObjective.GameMode = "KillAll";
						CurrentObjective.Objectives = "KILL ALL UNDEAD";
						Application.LoadLevel("loading");
						Level  = "Level19";				
					}
				}
				else
				    GUI.DrawTexture(new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 2514,Fazool.y,Fazool.width,Fazool.height),LockTexture);
				//=======================
				//***** LEVEL 20 *****
				//=======================
				if(PlayerPrefs.GetInt("Mission") >= 19)
				{
					GUI.Label(new Rect(eweeey.x*19, eweeey.y, eweeey.width, eweeey.height), "KILL THE INFECTED" , subHeadings);
					if(GUI.Button (new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 2614,Fazool.y,Fazool.width,Fazool.height), "", Level20))
					{
						GetComponent<AudioSource>().PlayOneShot(click);
						CurrentObjective.GameMode = "KillAll";
						CurrentObjective.Objectives = "KILL THE INFECTED";
						Application.LoadLevel("loading");
						Level  = "Level20";				
					}
				}
				else
				   GUI.DrawTexture(new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 2614,Fazool.y,Fazool.width,Fazool.height),LockTexture);
				//=======================
				//***** LEVEL 21 *****
				//=======================
				if(PlayerPrefs.GetInt("Mission") >= 20)
				{
					GUI.Label(new Rect(eweeey.x*20, eweeey.y, eweeey.width, eweeey.height), "SURVIVE FROM INFECTED" , subHeadings);
					// Slot 21: 714 * 19 + 2714 = 16280 = 814 * 20. It unlocks at "Mission" 20.
					if(GUI.Button (new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 2714,Fazool.y,Fazool.width,Fazool.height), "", Level21))
					{
						GetComponent<AudioSource>().PlayOneShot(click);
						CurrentObjective.GameMode = "Survive";
						CurrentObjective.Objectives = "SURVIVE FROM INFECTED";
						Application.LoadLevel("loading");
						Level  = "Level21";				
					}
				}
				else
				   GUI.DrawTexture(new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 2714,Fazool.y,Fazool.width,Fazool.height),LockTexture);
				//=======================
				//***** LEVEL 22 *****
				//=======================
				if(PlayerPrefs.GetInt("Mission") >= 21)
				{
					GUI.Label(new Rect(eweeey.x*21, eweeey.y, eweeey.width, eweeey.height), "CLEAR THE AREA" , subHeadings);
					if(GUI.Button (new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 2814,Fazool.y,Fazool.width,Fazool.height), "", Level22))
					{
						GetComponent<AudioSource>().PlayOneShot(click);
						CurrentObjective.GameMode = "KillAll";
						CurrentObjective.Objectives = "CLEAR THE AREA";
						Application.LoadLevel("loading");
						Level  = "Level22";				
					}
				}
				else
				   GUI.DrawTexture(new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 2814,Fazool.y,Fazool.width,Fazool.height),LockTexture);
				//=======================
				//***** LEVEL 23 *****
				//=======================
				if(PlayerPrefs.GetInt("Mission") >= 22)
				{
					GUI.Label(new Rect(eweeey.x*22, eweeey.y, eweeey.width, eweeey.height), "CLEAR THE ZONE" , subHeadings);
					if(GUI.Button (new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 2914,Fazool.y,Fazool.width,Fazool.height), "", Level23))
					{
						GetComponent<AudioSource>().PlayOneShot(click);
						CurrentObjective.GameMode = "KillAll";
						CurrentObjective.Objectives = "CLEAR THE ZONE";
						Application.LoadLevel("loading");
						Level  = "Level23";				
					}
				}
				else
				   GUI.DrawTexture(new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 2914,Fazool.y,Fazool.width,Fazool.height),LockTexture);
				//=======================
				//***** LEVEL 24 *****
				//=======================
				if(PlayerPrefs.GetInt("Mission") >= 23)
				{
					// From slot 24 on, titles and objective texts are written in mixed case, and
					// these slots use the combined modes.
					GUI.Label(new Rect(eweeey.x*23, eweeey.y, eweeey.width, eweeey.height), "Collect And Survive" , subHeadings);
					if(GUI.Button (new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 3014,Fazool.y,Fazool.width,Fazool.height), "", Level24))
					{
						GetComponent<AudioSource>().PlayOneShot(click);
						CurrentObjective.GameMode = "CollectAndSurvive";
						CurrentObjective.Objectives = "Collect And Survive";
						Application.LoadLevel("loading");
						Level  = "Level24";				
					}
				}
				else
				   GUI.DrawTexture(new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 3014,Fazool.y,Fazool.width,Fazool.height),LockTexture);
				//=======================
				//***** LEVEL 25 *****
				//=======================
				if(PlayerPrefs.GetInt("Mission") >= 24)
				{
					GUI.Label(new Rect(eweeey.x*24, eweeey.y, eweeey.width, eweeey.height), "Collect And KillAll" , subHeadings);
					// Slot 25: 714 * 23 + 3114 = 19536 = 814 * 24.
					if(GUI.Button (new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 3114,Fazool.y,Fazool.width,Fazool.height), "", Level25))
					{
						GetComponent<AudioSource>().PlayOneShot(click);
						CurrentObjective.GameMode = "CollectAndKillAll";
						CurrentObjective.Objectives = "Collect And KillAll";
						Application.LoadLevel("loading");
						Level  = "Level25";				
					}		
				}
				else
				   GUI.DrawTexture(new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 3114,Fazool.y,Fazool.width,Fazool.height),LockTexture);
				//=======================
				//***** LEVEL 26 *****
				//=======================
				if(PlayerPrefs.GetInt("Mission") >= 25)
				{
					GUI.Label(new Rect(eweeey.x*25, eweeey.y, eweeey.width, eweeey.height), "Collect And Survive" , subHeadings);
					if(GUI.Button (new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 3214,Fazool.y,Fazool.width,Fazool.height), "", Level26))
					{
						GetComponent<AudioSource>().PlayOneShot(click);
						CurrentObjective.GameMode = "CollectAndSurvive";
						CurrentObjective.Objectives = "Collect And Survive";
						Application.LoadLevel("loading");
						Level  = "Level26";				
					}	
				}
				else
				   GUI.DrawTexture(new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 3214,Fazool.y,Fazool.width,Fazool.height),LockTexture);

				//=======================
				//***** LEVEL 27 *****
				//=======================
				if(PlayerPrefs.GetInt("Mission") >= 26)
				{
					GUI.Label(new Rect(eweeey.x*26, eweeey.y, eweeey.width, eweeey.height), "Collect And KillAll" , subHeadings);
					if(GUI.Button (new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 3314,Fazool.y,Fazool.width,Fazool.height), "", Level27))
					{
						GetComponent<AudioSource>().PlayOneShot(click);
						CurrentObjective.GameMode = "CollectAndKillAll";
						CurrentObjective.Objectives = "Collect And KillAll";
						Application.LoadLevel("loading");
						Level  = "Level27";				
					}	
				}
				else
				    GUI.DrawTexture(new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 3314,Fazool.y,Fazool.width,Fazool.height),LockTexture);
				//=======================
				//***** LEVEL 28 *****
				//=======================
				if(PlayerPrefs.GetInt("Mission") >= 27)
				{
					GUI.Label(new Rect(eweeey.x*27, eweeey.y, eweeey.width, eweeey.height), "Collect And Survive" , subHeadings);
					if(GUI.Button (new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 3414,Fazool.y,Fazool.width,Fazool.height), "", Level28))
					{
						GetComponent<AudioSource>().PlayOneShot(click);
						CurrentObjective.GameMode = "CollectAndSurvive";
						CurrentObjective.Objectives = "Collect And Survive";
						Application.LoadLevel("loading");
						Level  = "Level28";				
					}	
				}
				else
				   GUI.DrawTexture(new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 3414,Fazool.y,Fazool.width,Fazool.height),LockTexture);
				//=======================
				//***** LEVEL 29 *****
				//=======================
				if(PlayerPrefs.GetInt("Mission") >= 28)
				{
					GUI.Label(new Rect(eweeey.x*28, eweeey.y, eweeey.width, eweeey.height), "Collect And Survive" , subHeadings);
					if(GUI.Button (new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 3514,Fazool.y,Fazool.width,Fazool.height), "", Level29))
					{
						GetComponent<AudioSource>().PlayOneShot(click);
						CurrentObjective.GameMode = "CollectAndSurvive";
						CurrentObjective.Objectives = "Collect And Survive";
						Application.LoadLevel("loading");
						Level  = "Level29";				
					}	
				}
				else
				   GUI.DrawTexture(new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 3514,Fazool.y,Fazool.width,Fazool.height),LockTexture);
				//=======================
				//***** LEVEL 30 *****
				//=======================
				if(PlayerPrefs.GetInt("Mission") >= 29)
				{
					GUI.Label(new Rect(eweeey.x*29, eweeey.y, eweeey.width, eweeey.height), "Collect And KillAll" , subHeadings);
					// Slot 30: 714 * 28 + 3614 = 23606 = 814 * 29. It unlocks at "Mission" 29 and
					// maps to NightWholeCity at the top of OnGUI.
					if(GUI.Button (new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 3614,Fazool.y,Fazool.width,Fazool.height), "", Level30))
					{
						GetComponent<AudioSource>().PlayOneShot(click);
						CurrentObjective.GameMode = "CollectAndKillAll";
						CurrentObjective.Objectives = "Collect And KillAll";
						Application.LoadLevel("loading");
						Level  = "Level30";				
					}	
				}
				else
				   GUI.DrawTexture(new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 3614,Fazool.y,Fazool.width,Fazool.height),LockTexture);
				//=======================
				//***** LEVEL 31 *****
				//=======================
				if(PlayerPrefs.GetInt("Mission") >= 30)
				{
					GUI.Label(new Rect(eweeey.x*30, eweeey.y, eweeey.width, eweeey.height), "Collect And Survive" , subHeadings);
					// Last slot: 714 * 29 + 3714 = 24420 = 814 * 30. This is the right-most point
					// that insideViewRect has to cover.
					if(GUI.Button (new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 3714,Fazool.y,Fazool.width,Fazool.height), "", Level31))
					{
						GetComponent<AudioSource>().PlayOneShot(click);
						Level  = "Level31";				
					}	
				}
				else
				   GUI.DrawTexture(new Rect(Fazool.x + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 714 + 3714,Fazool.y,Fazool.width,Fazool.height),LockTexture);
				// Closes the mission scroll view. It pairs with the BeginScrollView above; without
				// it, the GUI calls that follow would stay clipped and offset.
				GUI.EndScrollView ();
			}
			// Weapon shop. Each of the five slots draws its panel, picture, title, description,
			// specs and price. It then shows one of three states from PlayerPrefs: "Locked" text
			// while GunLocked<name> isn't "UNLOCK", a Buy button while BG<n> is empty, and an
			// Equip button otherwise.
			if(weaponMenu)
			{
				scroll_style = skin.GetStyle ("horizontalscrollbar");
				//=======================
				//Slider Stuff
				//=======================
				scrolpos2 = GUI.BeginScrollView (viewRect2, scrolpos2, insideViewRect2);

				GUI.Box (lg1box, "");
				GUI.DrawTexture (g1, gun1);
				GUI.Label (lg1Title , "MP5 SunMachineGun", play);
				GUI.Label (lg1Description , "The heckler kOCH is a 9mm submachine gun of german design \n\n developed in 1960s by a team of engineers from the germans small \n\n arm manufacturer heckler koch gmbh hk of oberndof am neckar" ,lgDes);
				GUI.Label (lg1Specs , " Fire Rate                          65 \n Accuracy                        60 \n Damage                            60 \n Mobility                           65", gunSpecs);
				GUI.DrawTexture(PL1 ,moneyLogo);
				// This price is display text only. The amount charged is the GunPrice literal in
				// the Buy handler, so the two have to be changed together.
				GUI.Label(P1lbl, "500", lgDes);

					// Slot 1 uses four keys. GunLockedMp5 decides whether a button appears, BG1
					// records the purchase, "MP5" has to read "Unlocked" for Buy to act, and MyMP5
					// records ownership.
					if (PlayerPrefs.GetString("GunLockedMp5") == "UNLOCK")
					{
							// PlayerPrefs.GetString returns an empty string for a missing key, so
							// a BG1 that was never written means "not bought".
							if (PlayerPrefs.GetString("BG1") == "")
							{
								if (GUI.Button (g1btn,"Buy" , gbtn))
								{
									// When "MP5" isn't "Unlocked" or money is short, a Buy press
									// changes nothing and shows no message.
									if (PlayerPrefs.GetString("MP5") == "Unlocked")
									{
										GunPrice = 500;
										// Worked example: with 1200 in totalMoney, buying at 500
										// leaves 700, which is stored as "Money". On the next call
										// BG1 is non-empty, and the slot switches to its Equip
										// button.
										if(totalMoney >= GunPrice)
										{
											Debug.Log("AGAYAaaaaaaaaaaaaaaaaaaaaabbbbbbbbbbbb");
											totalMoney -= GunPrice;
											PlayerPrefs.SetInt("Money", totalMoney);
											PlayerPrefs.SetString("MyMP5", "Bought");
											// Only emptiness of BG1 is tested, so any non-empty
											// value here marks the gun as bought.
											PlayerPrefs.SetString("BG1", "ddd");
										}
									}

								}
							}
							else if (!String.IsNullOrEmpty(PlayerPrefs.GetString("MyMP5","Bought")))
							{
								// The condition above passes "Bought" as the default, so it is
								// true when MyMP5 was never written. For this slot, a non-empty
								// BG1 is enough to show Equip, unless MyMP5 holds an empty string.
								// The other four slots compare My<name> to "Bought" instead.
								if (GUI.Button (g1btn,btnText1 , gbtn))
								{
									btnText1 = "Equiped";
								}
								// This runs on every call while the slot reads "Equiped", not only
								// on the press. Slots are handled 1 to 5: if slot 1 is equipped
								// and slot 3 is pressed, slot 1's block first resets btnText3,
								// then slot 3's press sets it again and resets btnText1. From the
								// next call on, the last press wins.
								if (btnText1 == "Equiped")
								{
									// PlayerIndex.index carries the choice for this session;
									// "Equiped" keeps it across sessions.
									WeaponIndex = 1;
									PlayerIndex.index = WeaponIndex;
									PlayerPrefs.SetInt("Equiped",WeaponIndex);	
									btnText2 = "Equip";
									btnText3 = "Equip";
									btnText4 = "Equip";
									btnText5 = "Equip";	
								}

							}

				}

				else
				{

				// A locked gun shows only this text in place of a button; its panel, picture and
				// price are still drawn.
				GUI.Label(lbl1UG, "Locked", lblUG);

				}

				GUI.Box (lg2box, "");
				GUI.DrawTexture (g2, gun2);
				GUI.Label (lg2Title , "M16A4 Assault Rifle", play);
				GUI.Label (lg2Description , "The M16 rifle, officially designated Rifle,Caliber 5.56 mm, M16. \n\n The rifle was adapted for semi-automatic, three-round burst, \n\n and full-automatic fire." ,lgDes);
				GUI.Label (lg2Specs , " Fire Rate                          75 \n Accuracy                        65 \n Damage                            70 \n Mobility                           75", gunSpecs);
				GUI.DrawTexture(PL2 ,moneyLogo);
				GUI.Label(P2lbl, "1000" , lgDes);

					// Same three states as slot 1, with keys GunLockedM16A, BG2, M16 and MyM16 and
					// a price of 1000. Here the click plays only when a purchase succeeds.
					if (PlayerPrefs.GetString("GunLockedM16A") == "UNLOCK")
					{
							if (PlayerPrefs.GetString("BG2") == "")
							{
								if (GUI.Button (g2btn,"Buy" , gbtn))
								{
									if (PlayerPrefs.GetString("M16") == "Unlocked")
									{
										GunPrice = 1000;
										if(totalMoney >= GunPrice)
										{
											totalMoney -= GunPrice;
											PlayerPrefs.SetInt("Money", totalMoney);
											PlayerPrefs.SetString("MyM16", "Bought");
											PlayerPrefs.SetString("BG2", "ddd");
											GetComponent<AudioSource>().PlayOneShot(click);
										}
									}

								}
							}
							else if (PlayerPrefs.GetString("MyM16") == "Bought")
							{
								if (GUI.Button (g2btn,btnText2 , gbtn))
								{
									btnText2 = "Equiped";
									GetComponent<AudioSource>().PlayOneShot(click);
								}
								// Same rule as slot 1: while this caption is "Equiped", index 2 is
								// written on every call and the other captions are reset.
								if (btnText2 == "Equiped")
								{
									WeaponIndex = 2;
									PlayerIndex.index = WeaponIndex;
									PlayerPrefs.SetInt("Equiped",WeaponIndex);
									btnText1 = "Equip";
									btnText3 = "Equip";
									btnText4 = "Equip";
									btnText5 = "Equip";
								}

							}

				}

				else
				{

				GUI.Label(lbl2UG, "Locked", lblUG);

				}

				GUI.Box (lg3box, "");
				GUI.DrawTexture (g3, gun3);
				GUI.Label (lg3Title , "SPAS12 SHOTGUN", play);
				GUI.Label (lg3Description , "The Franchi SPAS-12 is a combat shotgun manufactured by Italian \n\n firearms company Franchi from 1979 to 2000.." ,lgDes);
				GUI.Label (lg3Specs , " Fire Rate                          45 \n Accuracy                        70 \n Damage                            75 \n Mobility                           80", gunSpecs);
				GUI.DrawTexture(PL3 ,moneyLogo);
				GUI.Label(P3lbl, "1500", lgDes);

				// Slot 3 keys: GunLockedSPAS, BG3, Spas and MySpas, with a price of 1500.
				if (PlayerPrefs.GetString("GunLockedSPAS") == "UNLOCK")
				{
						if (PlayerPrefs.GetString("BG3") == "")
							{
								if (GUI.Button (g3btn,"Buy" , gbtn))
								{
									if (PlayerPrefs.GetString("Spas") == "Unlocked")
									{
										GunPrice = 1500;
										// With 1400 in totalMoney this check fails and nothing is
										// stored. With 1500, the balance drops to 0 and the
										// purchase goes through.
										if(totalMoney >= GunPrice)
										{
											totalMoney -= GunPrice;
											PlayerPrefs.SetInt("Money", totalMoney);
											PlayerPrefs.SetString("MySpas", "Bought");
											PlayerPrefs.SetString("BG3", "ddd");
											GetComponent<AudioSource>().PlayOneShot(click);
										}
									}

								}
							}
							else if (PlayerPrefs.GetString("MySpas") == "Bought")
							{
								if (GUI.Button (g3btn,btnText3 , gbtn))
								{
									btnText3 = "Equiped";
									GetComponent<AudioSource>().PlayOneShot(click);
								}
								if (btnText3 == "Equiped")
								{
									WeaponIndex = 3;
									PlayerIndex.index = WeaponIndex;
									PlayerPrefs.SetInt("Equiped",WeaponIndex);
									btnText1 = "Equip";
									btnText2 = "Equip";
									btnText4 = "Equip";
									btnText5 = "Equip";
								}

							}

				}

				else
				{

				GUI.Label(lbl3UG, "Locked", lblUG);

				}

				GUI.Box (lg4box, "");
				GUI.DrawTexture (g4, gun4);
				GUI.Label (lg4Title , "SCAR H Rifile", play);
				GUI.Label (lg4Description , "The Special Operations Forces Combat Assault Rifle (SCAR)is a \n\n modular rifle made by FN Herstal (FNH) for the United States  \n\n Special Operations Command (SOCOM) to satisfy the requirements  \n\n of the SCAR competition." ,lgDes);
				GUI.Label (lg4Specs , " Fire Rate                          75 \n Accuracy                        72 \n Damage                            71 \n Mobility                           80", gunSpecs);
				GUI.DrawTexture(PL4 ,moneyLogo);
				GUI.Label(P4lbl, "2000", lgDes);

					// Slot 4 keys: GunLockedSCAR, BG4, Scar and MyScar, with a price of 2000.
					if (PlayerPrefs.GetString("GunLockedSCAR") == "UNLOCK")
					{
							if (PlayerPrefs.GetString("BG4") == "")
								{
									if (GUI.Button (g4btn,"Buy" , gbtn))
									{
										if (PlayerPrefs.GetString("Scar") == "Unlocked")
										{
											GunPrice = 2000;
											if(totalMoney >= GunPrice)
											{
												totalMoney -= GunPrice;
												PlayerPrefs.SetInt("Money", totalMoney);
												PlayerPrefs.SetString("MyScar", "Bought");
												PlayerPrefs.SetString("BG4", "ddd");
												GetComponent<AudioSource>().PlayOneShot(click);
											}
										}

									}
								}
								else if (PlayerPrefs.GetString("MyScar") == "Bought")
								{
									if (GUI.Button (g4btn,btnText4 , gbtn))
									{
										btnText4 = "Equiped";
										GetComponent<AudioSource>().PlayOneShot(click);
									}
									if (btnText4 == "Equiped")
									{
										WeaponIndex = 4;
										PlayerIndex.index = WeaponIndex;
										PlayerPrefs.SetInt("Equiped",WeaponIndex);
										btnText1 = "Equip";
										btnText2 = "Equip";
										btnText3 = "Equip";
										btnText5 = "Equip";
									}

								}

				}

				else
				{

				GUI.Label(lbl4UG, "Locked", lblUG);

				}

				GUI.Box (lg5box, "");
				GUI.DrawTexture (g5, gun5);
				GUI.Label (lg5Title, "AK47 Assault Rifile", play);
				GUI.Label (lg5Description , "The AK-47 is a selective-fire, gas-operated 7.62×39mm assault rifle, \n\n first developed in the USSR by Mikhail Kalashnikov. It is officially \n\n known as Avtomat Kalashnikova.." ,lgDes);
				GUI.Label (lg5Specs , " Fire Rate                          80 \n Accuracy                        74 \n Damage                            78 \n Mobility                           80", gunSpecs);
				GUI.DrawTexture(PL5 ,moneyLogo);
				GUI.Label(P5lbl, "2500", lgDes);

				// Slot 5 keys: GunLockedAK47, BG5, AK47 and MyAK47, with a price of 2500.
				if (PlayerPrefs.GetString("GunLockedAK47") == "UNLOCK")
				{
					if (PlayerPrefs.GetString("BG5") == "")
						{
							if (GUI.Button (g5btn,"Buy" , gbtn))
							{
								if (PlayerPrefs.GetString("AK47") == "Unlocked")
								{
									GunPrice = 2500;
									// The check is >=, so an exact balance of 2500 buys the gun
									// and leaves 0, while 2499 buys nothing.
									if(totalMoney >= GunPrice)
									{
										totalMoney -= GunPrice;
										PlayerPrefs.SetInt("Money", totalMoney);
										PlayerPrefs.SetString("MyAK47", "Bought");
										PlayerPrefs.SetString("BG5", "ddd");
										GetComponent<AudioSource>().PlayOneShot(click);
									}
								}

							}
						}
						else if (PlayerPrefs.GetString("MyAK47") == "Bought")
						{
							if (GUI.Button (g5btn,btnText5 , gbtn))
							{
								btnText5 = "Equiped";
								GetComponent<AudioSource>().PlayOneShot(click);
							}
							// Slot 5 is handled last on each call, so when it reads "Equiped", its
							// reset of the other four captions is the final word for that call.
							if (btnText5 == "Equiped")
							{
								WeaponIndex = 5;
								PlayerIndex.index = WeaponIndex;
								PlayerPrefs.SetInt("Equiped",WeaponIndex);
								btnText1 = "Equip";
								btnText2 = "Equip";
								btnText3 = "Equip";
								btnText4 = "Equip";
							}

						}

				}

				else
				{

				GUI.Label(lbl5UG, "Locked", lblUG);

				}

				// Closes the shop scroll view opened with scrolpos2.
				GUI.EndScrollView (); 
			}

		}
	}

	/// <summary>
	/// Coroutine started by Exit. It waits waitTime seconds of scaled game time, then asks the
	/// application to quit. WaitForSeconds follows Time.timeScale, so at a time scale of 0 the wait
	/// never ends. Application.Quit has no effect in the editor.
	/// </summary>
	public IEnumerator WaitForAdd (float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		Application.Quit();
	}
}
