/*
 * Drives EscapeScript on the main camera through Back presses. On the main menu it shows the
 * rate-us dialog until the RateUs pref is set, and after that it toggles the quit dialog. Off the
 * menu it loads GoToLevel. An open dialogue or BackAllowd set to false blocks all of this.
 */
using UnityEngine;
using Xunit;

public class BackButtonTests : Scene
{
	readonly EscapeScript escape;

	public BackButtonTests()
	{
		escape = camera.AddComponent<EscapeScript>();
		escape.isMainMenu = true;
		escape.rateUsDialog = Make("RateUs", active: false);
		escape.quitdialog = Make("Quit", active: false);
		Host.Frame();
	}

	[Fact]
	public void OnTheMenuBackShowsTheRateUsDialogThatOkHidesAndCancelQuits()
	{
		// 0.5625 is the 720 by 1280 portrait screen, since 720 / 1280 = 0.5625.
		Assert.Equal(0.5625f, Camera.main.aspect);
		Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);

		Back();
		Assert.True(escape.rateUsDialog.activeSelf);

		// Cancel and Ok sit one unit either side of centre, so each tap reaches only its own
		// collider.
		Tap(Button<cancel>("Cancel", 1f, 1f));
		Assert.Contains("Application.Quit", Host.Log);
		Ok ok = Button<Ok>("Ok", -1f, 1f);
		ok.dilog = escape.rateUsDialog;
		Tap(ok);
		Assert.False(escape.rateUsDialog.activeSelf);
		Assert.False(EscapeScript.isRatus);
	}

	[Fact]
	public void OnceRatedBackTogglesTheQuitDialog()
	{
		PlayerPrefs.SetInt("RateUs", 1);

		Back();
		Assert.True(escape.quitdialog.activeSelf);
		Back();
		Assert.False(escape.quitdialog.activeSelf);
		Assert.False(escape.rateUsDialog.activeSelf);
	}

	[Fact]
	public void NothingHappensWhileADialogueIsUpOrBackIsOff()
	{
		AppController.isDialogue = true;
		Back();
		AppController.isDialogue = false;
		escape.BackAllowd = false;
		Back();

		Assert.False(EscapeScript.isRatus);
		Assert.False(escape.rateUsDialog.activeSelf);
	}

	[Fact]
	public void OutsideTheMenuBackLoadsGoToLevel()
	{
		escape.isMainMenu = false;
		escape.GoToLevel = 3;

		Back();

		Assert.Equal(3, Application.loadedLevel);
	}
}
