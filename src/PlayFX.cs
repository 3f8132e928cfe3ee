using UnityEngine;

[System.Serializable]
public class PlayFX : MonoBehaviour
{
public AudioClip ClickFX;
public AudioClip DeathFX;

// Use this for initialization
public virtual void  Start (){
}

// Update is called once per frame
public virtual void  Update (){
}

/// <summary>
/// Click is also invoked by name through SendMessage from PauseMenu.
/// </summary>
public virtual void  Click (){
// PlayOneShot lets sounds overlap without replacing the source's assigned clip.
GetComponent<AudioSource>().PlayOneShot(ClickFX);
}

public virtual void  Death (){
GetComponent<AudioSource>().PlayOneShot(DeathFX);
}
}
