/*
 * Internal event-raising contract with one method per ad lifecycle event; only the failure event
 * carries a message string.
 */
namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;

    interface IAdListener
    {
        void FireAdLoaded();

        void FireAdFailedToLoad(string message);

        void FireAdOpened();

        void FireAdClosing();

        void FireAdClosed();

        void FireAdLeftApplication();
    }
}
