/*
 * Checks the launch and game-end bookkeeping. Launch builds the analytics object with its screen
 * log and play counter. GameEnd builds the ad objects, and its interstitial script may count a
 * finished game. Each test reads the result from Host.Log and the saved PlayerPrefs.
 */
using UnityEngine;
using Xunit;

public class AnalyticsTests : Scene
{
	static void Launch()
	{
		GameObject analytics = Make("Analytics");
		analytics.AddComponent<GoogleAnalytics>();
		analytics.AddComponent<GAScreenLog>().screenName = "MainMenu";
		analytics.AddComponent<GamePlayedCount>();
		Host.Frame();
	}

	static void GameEnd(bool doGamePlayCount)
	{
		Make("AdMob").AddComponent<GoogleMobileAdsDemoScript>();
		Make("chartBoostCall").AddComponent<chartBoostInterstitial>().DoGamePlayCount = doGamePlayCount;
		Host.Frame();
	}

	[Fact]
	public void FirstLaunchSendsTheScreenViewAndSeedsThePlayCount()
	{
		Launch();

		Assert.Contains("Java currentActivity.generateGAScreenView(MainMenu)", Host.Log);
		Assert.Contains("Java currentActivity.generateGAEvent(UX, GamePlayed, 1, null)", Host.Log);
		Assert.Equal(1, PlayerPrefs.GetInt("GamePlayed"));
		Assert.True(PlayerPrefs.HasKey("GamePurchased"));
		Assert.Equal(0, AppController.isPurchased);
	}

	[Fact]
	public void LaterLaunchLoadsTheSavedCountAndOnlyACountingGameEndAddsOne()
	{
		// A saved count of 5 must be read back and reported as it is, with no increment from the
		// launch itself, and GamePurchased 1 must become isPurchased 1.
		PlayerPrefs.SetInt("GamePlayed", 5);
		PlayerPrefs.SetInt("GamePurchased", 1);
		Launch();
		Assert.Contains("Java currentActivity.generateGAEvent(UX, GamePlayed, 5, null)", Host.Log);
		Assert.Equal(1, AppController.isPurchased);

		GameEnd(false);
		Assert.Equal(5, PlayerPrefs.GetInt("GamePlayed"));
		GameEnd(true);
		Assert.Equal(6, PlayerPrefs.GetInt("GamePlayed"));
	}
}
