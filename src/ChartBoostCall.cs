/*
 * Caches Chartboost interstitials for the main-menu and end-of-game locations on Awake. On Start,
 * when the shared AppController.chartBoostMainMenu flag is set, it shows one main-menu ad, falling
 * back to the interstitial on the object named "AdMob" if Chartboost has none cached.
 */
using UnityEngine;
using ChartboostSDK;

public class ChartBoostCall : MonoBehaviour {
	
	void  Awake (){
		
        if (!Chartboost.hasInterstitial(CBLocation.MainMenu))
        {
            Chartboost.cacheInterstitial(CBLocation.MainMenu);
        }
        if (!Chartboost.hasInterstitial(CBLocation.GameLoopEnd))
        {
            Chartboost.cacheInterstitial(CBLocation.GameLoopEnd);
        }
	}
	
	void  Start () {
	
		if(AppController.chartBoostMainMenu)
		{
		    if (Chartboost.hasInterstitial(CBLocation.MainMenu))
            {
                Chartboost.showInterstitial(CBLocation.MainMenu);
            }
            else
            {
                GameObject.Find("AdMob").GetComponent<GoogleMobileAdsDemoScript>().ShowInterstitial();
            }
			// Cleared after one attempt so the menu ad is tried once per request, not on every
			// menu load.
			AppController.chartBoostMainMenu=false;
		}
		if(!Chartboost.hasInterstitial(CBLocation.MainMenu))
		{
			Chartboost.cacheInterstitial(CBLocation.MainMenu);
        }
	}
	
	void  Update (){
	
	}

    void ShowChartBoostMainMenu()
    {
        if (Chartboost.hasInterstitial(CBLocation.MainMenu))
        {
            Chartboost.showInterstitial(CBLocation.MainMenu);
        }
    }
}
