/*
 * Internal interstitial backend contract: create by unit id, load a request, check IsLoaded, show,
 * destroy, and pass a purchase listener plus an Android key.
 */
namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;
    
    interface IGoogleMobileAdsInterstitialClient
    {
        void CreateInterstitialAd(string adUnitId);
        
        void LoadAd(AdRequest request);
        
        bool IsLoaded();
        
        void ShowInterstitial();
        
        void DestroyInterstitial();

        void SetInAppPurchaseParams(IInAppPurchaseListener listener, string androidPublicKey);
    }

}
