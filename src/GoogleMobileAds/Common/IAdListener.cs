using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common {
    // This interface is required for mediation. Publishers can provide their
    // own implementation for listening for events fired by Google Mobile Ads
    // Unity plugin.
    interface IAdListener {
        // Called when an ad is received.
        void FireAdLoaded();

        // Called when an ad fails to load.
        void FireAdFailedToLoad(string message);

        // Called when an ad is clicked.
        void FireAdOpened();
        /// <summary>
        /// Two steps of an ad closing. Implementers must provide both, even if one is empty.
        /// </summary>
        void FireAdClosing();
        void FireAdClosed();
        
        // Called when the user is about to leave the application.
        void FireAdLeftApplication();
    }
}
