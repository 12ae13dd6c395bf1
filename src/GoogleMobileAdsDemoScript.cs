/*
 * Owns one AdMob banner and one interstitial for the whole app. Awake keeps the object alive
 * across scene loads and immediately requests both ads, using the unit ids set in the inspector.
 * Other scripts look up an object named "AdMob" and call ShowInterstitial on this component.
 * ShowInterstitial shows the interstitial if it is loaded; otherwise it starts a new load. The
 * event handlers only log, except the interstitial-closed handler, which loads the next
 * interstitial so a later call can find one ready.
 */
using UnityEngine;
using System;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class GoogleMobileAdsDemoScript: MonoBehaviour 
{
    
	private BannerView bannerView;
	private InterstitialAd interstitial;
	public string _adUnitIdBaner;
	public string _adUnitIdInterstitial;
	void  Awake ()
    {
        // Without this, the ad views and their handlers would be lost on the next
        // Application.LoadLevel, and the ChartBoostCall and chartBoostInterstitial lookups of
        // "AdMob" would fail in later scenes.
        DontDestroyOnLoad(this.gameObject);
		RequestBanner();
		RequestInterstitial();
	}
    
	private void RequestBanner()
    {
		// SmartBanner sizes the banner to the device width; it is pinned to the bottom edge.
		bannerView = new BannerView(_adUnitIdBaner,AdSize.SmartBanner,AdPosition.Bottom);
		bannerView.AdLoaded += HandleAdLoaded;
        bannerView.AdFailedToLoad+= HandleAdFailedToLoad;
        bannerView.AdOpened += HandleAdOpened;
        bannerView.AdClosing += HandleAdClosing;
        bannerView.AdClosed += HandleAdClosed;
        bannerView.AdLeftApplication+= HandleAdLeftApplication;
		// Handlers are attached before LoadAd so the loaded or failed event from this request
		// reaches them.
		bannerView.LoadAd(this.createAdRequest());
	}
	
	private void RequestInterstitial()
    {
	    
		interstitial = new InterstitialAd(_adUnitIdInterstitial);
		interstitial.AdLoaded += HandleInterstitialLoaded;
        interstitial.AdFailedToLoad+= HandleInterstitialFailedToLoad;
        interstitial.AdOpened += HandleInterstitialOpened;
        interstitial.AdClosing += HandleInterstitialClosing;
        interstitial.AdClosed += HandleInterstitialClosed;
        interstitial.AdLeftApplication += HandleInterstitialLeftApplication;
		interstitial.LoadAd(this.createAdRequest());
	}
	
	private AdRequest createAdRequest()
    {
	    // An empty request with no targeting; each load, for banner or interstitial, builds a new
	    // one.
	    return new AdRequest.Builder().Build();
	}
	/* To show intertial add */
	public void ShowInterstitial()
	{
		// When the ad is not ready, nothing is shown for this call; the reload below only helps a
		// later call.
		if (interstitial.IsLoaded())
    {
        interstitial.Show();
    }
    else
    {
        print("Interstitial is not ready yet.");
		interstitial.LoadAd(this.createAdRequest());
    }
		
	}
	
	/* Banner Events */
	public void HandleAdLoaded(object sender, EventArgs args)
    {
	    print("HandleAdLoaded event received.");
		
	}
	
	public void HandleAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
	    print("HandleFailedToReceiveAd event received with message: " + args.Message);
	}
	
	public void  HandleAdOpened (object sender, EventArgs args ){
        print ("HandleAdOpened event received");
 	}
	
	void HandleAdClosing (object sender, EventArgs args ){
        print ("HandleAdClosing event received");
    }
	
	public void  HandleAdClosed (object sender, EventArgs args ){
        print ("HandleAdClosed event received");
 	}
	
	public void  HandleAdLeftApplication (object sender, EventArgs args ){
        print ("HandleAdLeftApplication event received");
 	}
	
	/* Interstitial Events */
	public void HandleInterstitialLoaded(object sender, EventArgs args)
    {
	    print("HandleInterstitialLoaded event received.");
	}

	public void HandleInterstitialFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
	    print("HandleInterstitialFailedToLoad event received with message: " + args.Message);
	}

	public void HandleInterstitialOpened(object sender, EventArgs args)
    {
	    print("HandleInterstitialOpened event received");
	}

	void HandleInterstitialClosing(object sender, EventArgs args)
    {
	    print("HandleInterstitialClosing event received");
	}

	public void HandleInterstitialClosed(object sender, EventArgs args)
    {
	    print("HandleInterstitialClosed event received");
		// A shown interstitial is not reused, so a new one is requested here; without this, the
		// next ShowInterstitial would find it unloaded and show nothing.
		interstitial.LoadAd(this.createAdRequest());
	}

	public void HandleInterstitialLeftApplication(object sender, EventArgs args)
    {
	    print("HandleInterstitialLeftApplication event received");
	}
}
