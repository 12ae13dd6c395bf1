/*
 * Opens the toys panel by showing its white bar and close button. The
 * AppController.toppingDialogue flag stops the panel from reopening until ToysClose clears it.
 */
using UnityEngine;

public class ToysButton : MonoBehaviour 
{
	
	public GameObject ToysClosebtn;
	public GameObject ToysWhitebar;

	void Start () 
	 {
	
	 }
	 
	 // Update is called once per frame
	 void Update () 
	 {
		if(!AppController.toppingDialogue && Utility.isClicked_2D(collider2D))
		{
			Utility.SoundPollInitCall();
			AppController.toppingDialogue=true;
			ToysWhitebar.SetActive(true);
			ToysClosebtn.SetActive(true);
		}
	
	 }
}
