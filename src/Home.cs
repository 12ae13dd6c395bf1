using UnityEngine;

/// <summary>
/// Returns to build index 1 when clicked, but only while AppController.isDialogue is false.
/// </summary>
public class Home : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (AppController.isDialogue == false) 
		{

			if (Utility.isClicked_2D (this.collider2D) == true) 
			{
							AppController.chartBoostMainMenu = true; 
							Application.LoadLevel (1);
			}
		}
	}
}
