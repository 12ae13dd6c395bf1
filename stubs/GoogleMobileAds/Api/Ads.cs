// Stand-in for the Google Mobile Ads plug-in's API: the banner and the interstitial pass their
// work to the stand-in client and raise its events to the game.
using System;
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
	public class AdSize
	{
		public static readonly AdSize SmartBanner = new AdSize();
	}

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build()
			{
				return new AdRequest();
			}
		}
	}

	public class AdFailedToLoadEventArgs : EventArgs
	{
		public string Message { get; set; }
	}

	// The events every ad raises, fired by its client through IAdListener.
	public abstract class AdEvents : IAdListener
	{
		public event EventHandler<EventArgs> AdLoaded, AdOpened, AdClosing, AdClosed, AdLeftApplication;
		public event EventHandler<AdFailedToLoadEventArgs> AdFailedToLoad;

		void IAdListener.FireAdLoaded() { AdLoaded?.Invoke(this, EventArgs.Empty); }

		void IAdListener.FireAdFailedToLoad(string message) { AdFailedToLoad?.Invoke(this, new AdFailedToLoadEventArgs { Message = message }); }

		void IAdListener.FireAdOpened() { AdOpened?.Invoke(this, EventArgs.Empty); }

		void IAdListener.FireAdClosing() { AdClosing?.Invoke(this, EventArgs.Empty); }

		void IAdListener.FireAdClosed() { AdClosed?.Invoke(this, EventArgs.Empty); }

		void IAdListener.FireAdLeftApplication() { AdLeftApplication?.Invoke(this, EventArgs.Empty); }
	}

	public class BannerView : AdEvents
	{
		readonly IGoogleMobileAdsBannerClient client;

		public BannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			// Here the client loads at once and raises its events inside the call, so LoadAd
			// returns with AdLoaded or AdFailedToLoad already fired; the real plug-in loads from
			// the network and raises them later.
			client = new GoogleMobileAdsClient(this);
			client.CreateBannerView(adUnitId, adSize, position);
		}

		public void LoadAd(AdRequest request)
		{
			client.LoadAd(request);
		}
	}

	public class InterstitialAd : AdEvents
	{
		readonly IGoogleMobileAdsInterstitialClient client;

		public InterstitialAd(string adUnitId)
		{
			client = new GoogleMobileAdsClient(this);
			client.CreateInterstitialAd(adUnitId);
		}

		public void LoadAd(AdRequest request)
		{
			client.LoadAd(request);
		}

		public bool IsLoaded()
		{
			return client.IsLoaded();
		}

		public void Show()
		{
			client.ShowInterstitial();
		}
	}
}
