using UnityEngine;

/// <summary>
/// The weapon equipped in the shop, numbered 1 to 5 in shop order.
/// </summary>
[System.Serializable]
public class PlayerIndex : MonoBehaviour
{
[System.NonSerialized]
static public int index;
}
