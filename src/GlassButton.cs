using UnityEngine;

/// <summary>
/// Opens the glasses bar; the shared toppingDialogue flag keeps two bars from opening together.
/// </summary>
public class GlassButton : MonoBehaviour 
{
	public GameObject whiteBar,closeButton;
	// Use this for initialization
	void Start () 
	{
		// Resets the shared flag when the scene starts, so a value left from an earlier scene
		// cannot block the menu.
		AppController.toppingDialogue = false;
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
		if (AppController.toppingDialogue == false && Utility.isClicked_2D(this.collider2D) == true)
		{
			Utility.SoundPollInitCall();
			AppController.toppingDialogue = true;
			whiteBar.SetActive(true);
			closeButton.SetActive(true);
	
		}
	}
}
