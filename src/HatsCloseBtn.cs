using UnityEngine;

/// <summary>
/// Closes the hats bar, frees the shared flag, and shows lastScene as the next step.
/// </summary>
public class HatsCloseBtn : MonoBehaviour 
{
	public GameObject hatsBar, lastScene;
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (Utility.isClicked_2D (this.collider2D) == true) 
		{
			// The flag is cleared first so another bar may open from the next frame on.
			AppController.toppingDialogue = false;
			Utility.SoundPollInitCall();
			hatsBar.SetActive (false);
			gameObject.SetActive(false);
			lastScene.SetActive(true);
		}
	}
}
