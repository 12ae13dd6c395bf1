using UnityEngine;

public class Replay : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Clicks are ignored while a dialogue is open. Raising the flag makes ChartBoostCall.Start
		// show a main-menu interstitial.
		if(!AppController.isDialogue && Utility.isClicked_2D(collider2D)) {
			AppController.chartBoostMainMenu=true;
			Application.LoadLevel(2);
		}
	}
}
