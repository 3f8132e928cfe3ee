using UnityEngine;

/// <summary>
/// The crosshair on the main camera. The pause menu switches it off and on.
/// </summary>
[System.Serializable]
public class Crosshair : MonoBehaviour
{
}
