using UnityEngine;

/// <summary>
/// The name of the gun that the last finished mission unlocked.
/// </summary>
[System.Serializable]
public class Changetexture : MonoBehaviour
{
[System.NonSerialized]
static public string GunName = "";
}
