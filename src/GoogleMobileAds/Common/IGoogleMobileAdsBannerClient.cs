/*
 * Internal banner backend contract covering creation from a unit id, size and position, then
 * loading a request, showing, hiding and destroying.
 */
namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;

    interface IGoogleMobileAdsBannerClient
    {
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        void LoadAd(AdRequest request);
        
        void ShowBannerView();

        void HideBannerView();

        void DestroyBannerView();
    }

}
