/*
 * Loads the stored play count and purchase flag into AppController at scene start, creating them
 * as 1 and 0 on first run, and reports the play count to Google Analytics as a UX event.
 */
using UnityEngine;

public class GamePlayedCount : MonoBehaviour {

	// Use this for initialization
	void Start () {
		if(!PlayerPrefs.HasKey("GamePlayed"))
		{
			PlayerPrefs.SetInt("GamePlayed",1);
			AppController.gamePlayed=1;
			
			GoogleAnalytics.GAActivity.Call("generateGAEvent","UX","GamePlayed",""+AppController.gamePlayed,null);
		}
		else
		{
			AppController.gamePlayed=PlayerPrefs.GetInt("GamePlayed");
			GoogleAnalytics.GAActivity.Call("generateGAEvent","UX","GamePlayed",""+AppController.gamePlayed,null);
		}
		if(!PlayerPrefs.HasKey("GamePurchased"))
		{
			PlayerPrefs.SetInt("GamePurchased",0);
			AppController.isPurchased=0;
		}
		else
		{
			AppController.isPurchased=PlayerPrefs.GetInt("GamePurchased");
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
