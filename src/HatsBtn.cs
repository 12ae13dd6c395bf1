using UnityEngine;

/// <summary>
/// Opens the hats bar only when no other bar is open, then marks one as open.
/// </summary>
public class HatsBtn : MonoBehaviour 
{
	public GameObject hatsbar,hatsCloseBtn;
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
		if (AppController.toppingDialogue == false && Utility.isClicked_2D (this.collider2D) == true) 
		{
			Utility.SoundPollInitCall();
			AppController.toppingDialogue = true;
			hatsbar.SetActive (true);
			hatsCloseBtn.SetActive (true);
		}
	}
}
