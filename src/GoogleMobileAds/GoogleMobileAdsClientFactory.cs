/*
 * Builds the ad clients. Both factory methods always return the Android implementation and pass
 * the given listener straight to its constructor.
 */
using GoogleMobileAds.Android;


namespace GoogleMobileAds
{
    internal class GoogleMobileAdsClientFactory
    {
        internal static GoogleMobileAds.Common.IGoogleMobileAdsBannerClient GetGoogleMobileAdsBannerClient(
                       GoogleMobileAds.Common.IAdListener listener)
        {
            return new AndroidBannerClient(listener);

        }

        internal static GoogleMobileAds.Common.IGoogleMobileAdsInterstitialClient
           GetGoogleMobileAdsInterstitialClient(GoogleMobileAds.Common.IAdListener listener)

        {

            return new AndroidInterstitialClient(listener);

        }
    }
}
