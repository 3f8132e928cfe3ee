/*
 * Loads the scene named by Loading, then stores in the static LevelLoad.levelName a day or night
 * city scene (or the tutorial) chosen by matching Level. A Level with no match leaves the stored
 * name unchanged.
 */
using UnityEngine;

[System.Serializable]
public class OnClickLoadLevel : MonoBehaviour
{
public string Level = "";
public string Loading = "";

// Use this for initialization
public virtual void  Start (){
}

// Update is called once per frame
public virtual void  Update (){
}

public virtual void  OnClick (){
// A disabled component ignores clicks and loads nothing.
if ( !enabled )
		return;
	
		
		// Loading names the scene to load now; the match below only chooses the stored name.
		Application.LoadLevel (Loading);

// Each check is exact and case-sensitive, and at most one can match, so order does not matter; for
// example, "Level4" stores "NightWholeCity" and "Street" stores "DayWholeCity".
if(Level=="Tutorial")
	LevelLoad.levelName = "Tutorial";

if(Level=="Street")
	LevelLoad.levelName = "DayWholeCity";

if(Level=="Level2[Edited]")
	LevelLoad.levelName = "DayWholeCity";

if(Level=="Level3")
	LevelLoad.levelName = "DayWholeCity";

if(Level=="Level4")
	LevelLoad.levelName = "NightWholeCity";

if(Level=="Level5")
	LevelLoad.levelName = "DayWholeCity";

if(Level=="Level6")
	LevelLoad.levelName = "NightWholeCity";

if(Level=="Level7")
	LevelLoad.levelName = "DayWholeCity";

if(Level=="Level8")
	LevelLoad.levelName = "NightWholeCity";

if(Level=="Level9")
	LevelLoad.levelName = "NightWholeCity";

if(Level=="Level10")
	LevelLoad.levelName = "DayWholeCity";

if(Level=="Level11")
	LevelLoad.levelName = "NightWholeCity";

if(Level=="Level12")
	LevelLoad.levelName = "NightWholeCity";

if(Level=="Level13")
	LevelLoad.levelName = "DayWholeCity";

if(Level=="Level14")
	LevelLoad.levelName = "NightWholeCity";

if(Level=="Level15")
	LevelLoad.levelName = "NightWholeCity";

if(Level=="Level16")
	LevelLoad.levelName = "NightWholeCity";

if(Level=="Level17")
	LevelLoad.levelName = "NightWholeCity";

if(Level=="Level18")
	LevelLoad.levelName = "DayWholeCity";

if(Level=="Level19")
	LevelLoad.levelName = "NightWholeCity";

if(Level=="Level20")
	LevelLoad.levelName = "DayWholeCity";

if(Level=="Level21")
	LevelLoad.levelName = "NightWholeCity";

if(Level=="Level22")
	LevelLoad.levelName = "NightWholeCity";

if(Level=="Level23")
	LevelLoad.levelName = "NightWholeCity";
}
}
