/*
 * Plays weapon animation clips: Ready 0.1 seconds after start, Reload on request, and Fire at a
 * set speed.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PlayAnim : MonoBehaviour
{
public float speed;

// Use this for initialization
public virtual void  Start (){
StartCoroutine(Ready());
}

// Update is called once per frame
public virtual void  Update (){
}

public virtual void  Reload (){
GetComponent<Animation>().Play("Reload");
}

public virtual IEnumerator  Ready (){
yield return new WaitForSeconds(0.1f);
GetComponent<Animation>().Play("Ready");
}

public virtual void  Fire (){
// The speed is set before Play on each shot, so changes to speed apply to the next shot.
GetComponent<Animation>()["Fire"].speed=speed;
GetComponent<Animation>().Play("Fire");
}
}
