using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common {
    /// <summary>
    /// Internal, so only this plugin's assembly can implement it.
    /// </summary>
    internal interface IGoogleMobileAdsBannerClient {
        // Creates a new ad view.
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        // Loads an ad.
        void LoadAd(AdRequest request);
        // Shows the ad view.
        void ShowBannerView();

        // Hides the ad view.
        void HideBannerView();


        // Destroys the ad view.
        void DestroyBannerView();
    }
}
