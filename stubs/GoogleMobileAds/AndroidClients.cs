// Stand-in for the ad SDK's Android side (GoogleMobileAds.Android), built into the game's assembly
// because the client interfaces are internal. Not the SDK: no network and no ads. Loading succeeds
// at once and tells the listener; showing prints what would appear; no purchase ever completes.
using System;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Android
{
    internal class AndroidBannerClient : IGoogleMobileAdsBannerClient
    {
        private readonly IAdListener listener;
        private string adUnitId;
        private AdPosition position;

        public AndroidBannerClient(IAdListener listener)
        {
            this.listener = listener;
        }

        public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.position = position;
        }

        public void LoadAd(AdRequest request)
        {
            // The request, test devices included, is ignored; the SDK's client sends it and
            // reports load or failure later.
            listener.FireAdLoaded();
        }

        public void ShowBannerView()
        {
            Console.WriteLine("banner " + adUnitId + " shown at " + position);
        }

        public void HideBannerView()
        {
            Console.WriteLine("banner " + adUnitId + " hidden");
        }

        /// <summary>
        /// Does nothing here; the SDK's client removes and frees the banner.
        /// </summary>
        public void DestroyBannerView()
        {
        }
    }

    internal class AndroidInterstitialClient : IGoogleMobileAdsInterstitialClient
    {
        private readonly IAdListener listener;
        private string adUnitId;
        private bool loaded;
        private IInAppPurchaseListener purchaseListener;
        private string androidPublicKey;

        public AndroidInterstitialClient(IAdListener listener)
        {
            this.listener = listener;
        }

        public void CreateInterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            listener.FireAdLoaded();
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void ShowInterstitial()
        {
            Console.WriteLine("interstitial " + adUnitId + " shown");
        }

        public void DestroyInterstitial()
        {
            loaded = false;
        }

        public void SetInAppPurchaseParams(IInAppPurchaseListener listener, string androidPublicKey)
        {
            purchaseListener = listener;
            this.androidPublicKey = androidPublicKey;
        }
    }
}
