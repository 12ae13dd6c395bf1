/*
 * Handles the back key while no dialog is open. On the main menu it toggles the rate-us dialog, or
 * the quit dialog once RateUs is nonzero; in other scenes it loads scene GoToLevel.
 */
using UnityEngine;

public class EscapeScript : MonoBehaviour {

	public bool isMainMenu;
	public static bool isRatus=false;
	public GameObject rateUsDialog;
	public GameObject quitdialog;
	
	public int GoToLevel=1;
	
	public bool BackAllowd=true;
	void Start () {
		// 0.5625 is 9 divided by 16, a portrait aspect.
		Camera.main.aspect=0.5625f;
		// Keeps the screen on.
		Screen.sleepTimeout=SleepTimeout.NeverSleep;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(!AppController.isDialogue)
		{
			if(Input.GetKeyUp(KeyCode.Escape)&&BackAllowd)
			{
				if(isMainMenu)
				{
					isRatus=!isRatus;
					if(PlayerPrefs.GetInt("RateUs")==0)
					{
					rateUsDialog.SetActive(isRatus);
					}
					else
					{
						quitdialog.SetActive(isRatus);
					}
				}
				else
				{
					Application.LoadLevel(GoToLevel);
				}
			}
		}
	}
}
