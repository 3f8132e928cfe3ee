// Stand-in for the ad service, which is not rebuilt here: the component on the object tagged ADS.
// It only prints that an ad was requested.
using UnityEngine;

public class Ads : MonoBehaviour
{
	public void ShowAd()
	{
		Debug.Log("Ad requested");
	}
}
