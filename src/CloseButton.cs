using UnityEngine;

/// <summary>
/// Closes the glasses bar and clears the shared dialogue flag so other menu buttons work again.
/// </summary>
public class CloseButton : MonoBehaviour {
	public GameObject WhiteBar;

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (Utility.isClicked_2D(this.gameObject.collider2D) == true)
		{
			Utility.SoundPollInitCall();
			// Clearing toppingDialogue lets GlassButton and HatsBtn open their bars again.
			AppController.toppingDialogue = false;

			this.gameObject.SetActive(false);
			WhiteBar.SetActive(false);
		}
	
	}
}
