/*
 * After a half-second delay, swaps one panel for another and sets the back button's visibility.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class OnClickHide : MonoBehaviour
{
public GameObject Hide;
public GameObject show;
public GameObject backButton;
public bool hidebackButton;

// Use this for initialization
public virtual void  Start (){
}

// Update is called once per frame
public virtual void  Update (){
}

public virtual IEnumerator  OnClick (){
yield return new WaitForSeconds(0.5f);
Hide.SetActive(false);
show.SetActive(true);
// The back button is always set here, shown unless hidebackButton is true.
if(hidebackButton)
	backButton.SetActive(false);
else
	backButton.SetActive(true);
}
}
