using UnityEngine;

/// <summary>
/// The component on the object named ObjectiveManager. The mission buttons set the static mode
/// and objective text before the loading scene starts, so the mission scene can read them.
/// </summary>
[System.Serializable]
public class CurrentObjective : MonoBehaviour
{
[System.NonSerialized]
static public string GameMode = "";
[System.NonSerialized]
static public string Objectives = "";
}
