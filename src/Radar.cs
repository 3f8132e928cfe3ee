using UnityEngine;

/// <summary>
/// The radar on the main camera. The pause menu and the mission end switch it off and on.
/// </summary>
[System.Serializable]
public class Radar : MonoBehaviour
{
}
