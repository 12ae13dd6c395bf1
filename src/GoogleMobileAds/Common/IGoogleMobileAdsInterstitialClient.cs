namespace GoogleMobileAds.Common {
    using GoogleMobileAds.Api;

    /// <summary>
    /// IsLoaded lets callers check before showing, as GoogleMobileAdsDemoScript.ShowInterstitial
    /// does.
    /// </summary>
    internal interface IGoogleMobileAdsInterstitialClient {
        // Create an InterstitialAd object.
        void CreateInterstitialAd(string adUnitId);

        // Requests a interstitial ad.
        void LoadAd(AdRequest request);

        // Check if ad is loaded.
        bool IsLoaded();

        // Show the interstitial ad.
        void ShowInterstitial();

        // Destroys the interstitial ad.
        void DestroyInterstitial();
    }
}
