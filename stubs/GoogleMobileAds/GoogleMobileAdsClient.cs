// Stand-in for the Google Mobile Ads plug-in's platform client: no ad network is here, so a load
// with an ad unit id succeeds, an empty one fails, and showing an interstitial logs it and closes
// it again as if the player had.
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;
using UnityEngine;

namespace GoogleMobileAds
{
	internal class GoogleMobileAdsClient : IGoogleMobileAdsBannerClient, IGoogleMobileAdsInterstitialClient
	{
		readonly IAdListener listener;
		string adUnitId;
		bool loaded;

		public GoogleMobileAdsClient(IAdListener listener)
		{
			this.listener = listener;
		}

		public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			this.adUnitId = adUnitId;
		}

		public void CreateInterstitialAd(string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request)
		{
			loaded = !string.IsNullOrEmpty(adUnitId);
			if (loaded)
			{
				listener.FireAdLoaded();
			}
			else
			{
				listener.FireAdFailedToLoad("No ad unit id");
			}
		}

		public bool IsLoaded()
		{
			return loaded;
		}

		public void ShowInterstitial()
		{
			loaded = false;
			Debug.Log("AdMob interstitial shown for " + adUnitId);
			listener.FireAdOpened();
			listener.FireAdClosing();
			listener.FireAdClosed();
		}

		// The banner shows while loaded; nothing here draws it.
		public void ShowBannerView() { }

		public void HideBannerView() { }

		public void DestroyBannerView()
		{
			loaded = false;
		}

		public void DestroyInterstitial()
		{
			loaded = false;
		}
	}
}
