/*
 * Closes the toys panel: clears the shared toppingDialogue flag, hides the bar and this button,
 * and reactivates lastScene.
 */
using UnityEngine;

public class ToysClose : MonoBehaviour 
{
	
	public GameObject TwhiteBar;
	public GameObject lastScene;
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	if(Utility.isClicked_2D(collider2D))
		{
		AppController.toppingDialogue=false;
		TwhiteBar.SetActive(false);
		gameObject.SetActive(false);
		lastScene.SetActive(true);
		}
	}
}
