using UnityEngine;

/// <summary>
/// The "loading" scene's script. The menu and the canvas buttons set levelName before they load
/// that scene, and Start then loads the scene it names.
/// </summary>
[System.Serializable]
public class LevelLoad : MonoBehaviour
{
[System.NonSerialized]
static public string levelName = "";

public virtual void  Start (){
Application.LoadLevel(levelName);
}
}
