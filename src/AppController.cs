using UnityEngine;

/// <summary>
/// State shared by the menus, dialogs and ads, and the scaling from the 720 x 1280 design screen
/// to the real one.
/// </summary>
public class AppController 
{
	// Set while a dress-up bar is open, so only one opens at a time.
	public static bool toppingDialogue=false;
	// Set while a dialogue is up; buttons behind it ignore clicks.
	public static bool isDialogue=false;
	// Raised by Home and Replay; ChartBoostCall shows one main-menu ad and clears it.
	public static bool chartBoostMainMenu=false;
	// Raised while the unlock prompt should show.
	public static bool showPurchaseDialogue=false;
	public static int gamePlayed=0;
	public static int isPurchased=0;
	// Plays still needed to unlock an item, shown by the unlock prompt.
	public static int toPlay=0;
	public static bool Music=true;
	
	// Scales a width given on the 720 wide design screen to this screen.
	public static float getMWidth(float width)
	{
		return width*Screen.width/720.0f;
	}
	
	// Scales a height given on the 1280 high design screen to this screen.
	public static float getMHeight(float height)
	{
		return height*Screen.height/1280.0f;
	}
}
