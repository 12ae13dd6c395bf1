/*
 * Checks InAppDialogue's unlock prompt. With showPurchaseDialogue set, it shows how many plays
 * remain and holds isDialogue while it is up. Its close button clears both flags. The skin gives
 * the label and three custom styles the textures the prompt draws with.
 */
using UnityEngine;
using Xunit;

public class UnlockPromptTests : Scene
{
	public UnlockPromptTests()
	{
		GUISkin skin = new GUISkin();
		skin.GetStyle("label").normal.background = new Texture2D(500, 600);
		skin.customStyles = new[] { new GUIStyle(), new GUIStyle(), new GUIStyle() };
		foreach (GUIStyle style in skin.customStyles)
		{
			style.normal.background = new Texture2D(100, 100);
		}
		Make("InAppDialogue").AddComponent<InAppDialogue>().newSkin = skin;
		AppController.showPurchaseDialogue = true;
	}

	[Fact]
	public void ThePromptCountsThePlaysLeftAndItsCloseButtonClearsIt()
	{
		AppController.toPlay = 3;
		Host.Frame();
		// Three plays give the plural wording, and the next test checks the singular.
		Assert.Contains("GUI.Label Play 3 more times\n to unlock this item .", Host.Log);
		Assert.True(AppController.isDialogue);

		// The close button is at (390, 710) from the top left of the 720 x 1280 screen.
		Host.Touch(TouchPhase.Ended, new Vector2(400f, 1280f - 720f));
		// The touch is in screen pixels counted from the bottom, so y 1280 - 720 = 560 is 720 from
		// the top. That puts it 10 pixels right of and below the button's stated position.
		Host.Frame();

		Assert.False(AppController.isDialogue);
		Assert.False(AppController.showPurchaseDialogue);
	}

	[Fact]
	public void OnePlayLeftIsOneTimeAndHomeWaitsWhileThePromptShows()
	{
		AppController.toPlay = 1;
		Home home = Button<Home>("Home");
		Host.Frame();

		Tap(home);

		Assert.Contains("GUI.Label Play 1 more time\n to unlock this item .", Host.Log);
		Assert.Equal(0, Application.loadedLevel);
	}
}
