/*
 * Declares the contract for a platform interstitial client, with calls to create, load, check,
 * show and destroy one interstitial ad, plus the listener through which purchase results and SKU
 * checks are passed back.
 */
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    internal interface IGoogleMobileAdsInterstitialClient
    {
        void CreateInterstitialAd(string adUnitId);

        void LoadAd(AdRequest request);

        bool IsLoaded();

        void ShowInterstitial();

        void DestroyInterstitial();
        
        /// <summary>
        /// Registers the purchase listener together with the Android public key.
        /// </summary>
        void SetInAppPurchaseParams(IInAppPurchaseListener listener, string androidPublicKey);
    }
    
    internal interface IInAppPurchaseListener
    {
        // Invoked when the purchase finishes
        void FireOnInAppPurchaseFinished(IInAppPurchaseResult result);
        
        // Invoked when the purchase is valid
        bool FireIsValidPurchase(string sku);
    }
}
