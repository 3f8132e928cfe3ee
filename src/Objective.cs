/*
 * Holds a mode and objective string as static fields that every script shares, without instance
 * state.
 */
using UnityEngine;

[System.Serializable]
public class Objective : MonoBehaviour
{
[System.NonSerialized]
static public string myMode = "";
[System.NonSerialized]
static public string myObjective = "";

// Use this for initialization
public virtual void  Start (){
}

public virtual void  Awake (){
}

public virtual void  Update (){
}
}
