/*
 * On scene start, shows an end-of-game Chartboost interstitial, or the AdMob one when none is
 * cached. If DoGamePlayCount is set, it also adds one to the stored play count and saves it.
 */
using UnityEngine;
using ChartboostSDK;

public class chartBoostInterstitial : MonoBehaviour {

    public bool DoGamePlayCount = false;
    void Awake()
    {
    }
	void Start () 
	{
		if(Chartboost.hasInterstitial(CBLocation.GameLoopEnd))
		{
		    Chartboost.showInterstitial(CBLocation.GameLoopEnd);
		}
		else
		{
			GameObject.Find("AdMob").GetComponent<GoogleMobileAdsDemoScript>().ShowInterstitial();
		}
        
        if (DoGamePlayCount)
        {
            AppController.gamePlayed++;
            PlayerPrefs.SetInt("GamePlayed", AppController.gamePlayed);
            PlayerPrefs.Save();
        }
	}
}
