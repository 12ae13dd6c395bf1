/*
 * Checks the menu buttons. MoreGames sends an analytics event, opens the store search and plays
 * the click. Home and Replay load levels 1 and 2 and raise chartBoostMainMenu, and TopScene loads
 * level 8. An open dialogue blocks the buttons, and EscapeScript.isRatus also blocks MoreGames.
 */
using UnityEngine;
using Xunit;

public class MenuButtonTests : Scene
{
	public MenuButtonTests()
	{
		// Every test here starts with the analytics object in the scene, which the MoreGames event
		// check relies on.
		Make("Analytics").AddComponent<GoogleAnalytics>();
	}

	const string StoreSearch = "Application.OpenURL market://search?q=pub:Example+Games+Studio";

	[Fact]
	public void MoreGamesSendsItsEventAndOpensTheStoreWithAClick()
	{
		Tap(Button<MoreGames>("MoreGames"));

		Assert.Contains("Java currentActivity.generateGAEvent(UX, touch, MoreGames, null)", Host.Log);
		Assert.Contains(StoreSearch, Host.Log);
		Assert.True(click.isPlaying);
	}

	[Fact]
	public void MoreGamesDoesNothingWhileADialogueOrTheRateQuitToggleIsUp()
	{
		MoreGames moreGames = Button<MoreGames>("MoreGames");
		AppController.isDialogue = true;
		Tap(moreGames);
		AppController.isDialogue = false;
		EscapeScript.isRatus = true;
		Tap(moreGames);

		Assert.DoesNotContain(StoreSearch, Host.Log);
	}

	[Fact]
	public void HomeAndReplayLoadTheirLevelRaisingTheMainMenuAdAndTopSceneLoadsLevel8()
	{
		Tap(Button<Home>("Home"));
		Assert.Equal(1, Application.loadedLevel);
		Assert.True(AppController.chartBoostMainMenu);

		// The flag is cleared so the next assert proves that Replay raises it by itself.
		AppController.chartBoostMainMenu = false;
		Tap(Button<Replay>("Replay"));
		Assert.Equal(2, Application.loadedLevel);
		Assert.True(AppController.chartBoostMainMenu);

		Tap(Button<TopScene>("TopScene"));
		Assert.Equal(8, Application.loadedLevel);
	}

	[Fact]
	public void HomeAndReplayDoNothingWhileADialogueIsUp()
	{
		AppController.isDialogue = true;
		Tap(Button<Home>("Home"));
		// Replay sits two units right, so the tap misses Home's collider at the origin.
		Tap(Button<Replay>("Replay", 2f));

		Assert.Equal(0, Application.loadedLevel);
		Assert.False(AppController.chartBoostMainMenu);
	}
}
