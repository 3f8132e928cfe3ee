using UnityEngine;

/// <summary>
/// The player's controller, on the object tagged Player. The pause menu and the mission end switch
/// it off and on.
/// </summary>
[System.Serializable]
public class MSPFps_JS : MonoBehaviour
{
}
