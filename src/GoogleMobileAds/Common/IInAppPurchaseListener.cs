/*
 * Internal relay that forwards purchase-finished results and SKU validity checks as events.
 */
namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;

    interface IInAppPurchaseListener
    {
        void FireOnInAppPurchaseFinished(IInAppPurchaseResult result);

        bool FireIsValidPurchase(string sku);
    }
}
