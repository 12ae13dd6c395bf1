/*
 * Checks the end tap on LastScene. The tap shows home, restart and the ad object, hides the bar
 * and itself, starts the stars blinking, and turns the Back key off.
 */
using UnityEngine;
using Xunit;

public class FinishTests : Scene
{
	[Fact]
	public void TheLastTapShowsHomeAndRestartAndTurnsBackOff()
	{
		EscapeScript escape = camera.AddComponent<EscapeScript>();
		escape.GoToLevel = 1;
		LastScene last = Button<LastScene>("LastScene");
		last.home = Make("Home", active: false);
		last.restart = Make("Restart", active: false);
		last.stars = Make("Stars");
		last.stars.AddComponent<Animator>();
		last.bar = Make("Bar");
		last.chartBoostCall = Make("chartBoostCall", active: false);
		last.camera = camera;

		Tap(last);
		// With GoToLevel 1, a working Back would load level 1, so level 0 shows that Back was
		// turned off.
		Back();

		Assert.True(last.chartBoostCall.activeSelf);
		Assert.True(last.home.activeSelf && last.restart.activeSelf);
		Assert.False(last.bar.activeSelf);
		Assert.True(last.stars.GetComponent<Animator>().GetBool("Blink"));
		Assert.False(last.gameObject.activeSelf);
		Assert.Equal(0, Application.loadedLevel);
	}
}
