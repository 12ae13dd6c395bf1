using UnityEngine;

public class MoreGames : MonoBehaviour 
{
	
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	// Blocked while a dialogue or the rate/quit toggle is open.
	if(!AppController.isDialogue && !EscapeScript.isRatus && Utility.isClicked_2D(collider2D)) 
	 {
	 Utility.SoundPollInitCall();
	 GoogleAnalytics.GAActivity.Call("generateGAEvent","UX","touch","MoreGames",null);
	 	// A market: URI opens a store search.
	 	Application.OpenURL("market://search?q=pub:Example+Games+Studio");
	 }
	}
}
