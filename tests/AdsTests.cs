/*
 * Checks how the game's ad scripts drive the Google Mobile Ads and Chartboost clients, using the
 * messages they leave in Host.Log. Each helper adds a script and runs one frame, so its Awake and
 * Start have run before the test acts. Each test then clears the log and compares what the next
 * step logs.
 */
using UnityEngine;
using Xunit;

public class AdsTests : Scene
{
	static GoogleMobileAdsDemoScript AdMob(string interstitialId = "interstitial-unit")
	{
		GoogleMobileAdsDemoScript admob = Make("AdMob").AddComponent<GoogleMobileAdsDemoScript>();
		admob._adUnitIdBaner = "banner-unit";
		admob._adUnitIdInterstitial = interstitialId;
		// The tests expect the ads' load messages to be in the log once this frame returns.
		Host.Frame();
		return admob;
	}

	static void Add<T>(string name) where T : Component, new()
	{
		Make(name).AddComponent<T>();
		Host.Frame();
	}

	[Fact]
	public void AdMobKeepsItsAdsAcrossLevelsAndReloadsAShownInterstitial()
	{
		AdMob();
		// Load destroys every object whose root is not kept, so finding AdMob afterwards shows
		// that the script kept its object.
		Host.Load(2);
		Host.Log.Clear();

		GameObject.Find("AdMob").GetComponent<GoogleMobileAdsDemoScript>().ShowInterstitial();

		// The client logs the show and raises opened, closing and closed inside one call; the
		// final loaded message shows that closing starts a new load.
		Assert.Equal(new[] {
			"AdMob interstitial shown for interstitial-unit",
			"HandleInterstitialOpened event received",
			"HandleInterstitialClosing event received",
			"HandleInterstitialClosed event received",
			"HandleInterstitialLoaded event received." }, Host.Log);
	}

	[Fact]
	public void AnEmptyAdUnitIdFailsToLoadAndShowingStartsANewLoad()
	{
		// Only the interstitial's id is empty, so the banner still loads while the interstitial
		// fails.
		GoogleMobileAdsDemoScript admob = AdMob("");
		Assert.Contains("HandleAdLoaded event received.", Host.Log);
		Assert.Contains("HandleInterstitialFailedToLoad event received with message: No ad unit id", Host.Log);
		Host.Log.Clear();

		admob.ShowInterstitial();

		Assert.Equal(new[] {
			"Interstitial is not ready yet.",
			"HandleInterstitialFailedToLoad event received with message: No ad unit id" }, Host.Log);
	}

	[Fact]
	public void ChartBoostCallShowsTheMainMenuAdOncePerRaisedFlag()
	{
		AdMob();
		AppController.chartBoostMainMenu = true;
		Add<ChartBoostCall>("ChartBoost");
		Assert.Contains("Chartboost interstitial shown at Main Menu", Host.Log);
		Assert.False(AppController.chartBoostMainMenu);
		Host.Log.Clear();

		// The flag was cleared by the first call, so this second ChartBoostCall shows nothing and
		// logs nothing.
		Add<ChartBoostCall>("ChartBoost again");

		Assert.Empty(Host.Log);
	}

	[Fact]
	public void TheGameEndAdFallsBackToAdMobOnceChartboostHasNoneCached()
	{
		AdMob();
		Add<ChartBoostCall>("ChartBoost");
		Add<chartBoostInterstitial>("chartBoostCall");
		Assert.Contains("Chartboost interstitial shown at Game Loop End", Host.Log);
		Host.Log.Clear();

		// Showing removes the cached ad, so this second call finds none at Game Loop End and shows
		// the AdMob interstitial instead.
		Add<chartBoostInterstitial>("chartBoostCall again");

		Assert.Contains("AdMob interstitial shown for interstitial-unit", Host.Log);
		Assert.DoesNotContain("Chartboost interstitial shown at Game Loop End", Host.Log);
	}
}
