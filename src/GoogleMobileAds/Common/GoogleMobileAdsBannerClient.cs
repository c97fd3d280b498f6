using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Callbacks a platform client fires to report banner ad events.
    /// </summary>
    internal interface IAdListener
    {
        // Invoked when an ad request successfully loaded an ad.
        void FireAdLoaded();

        // Invoked when an ad request failed to load.
        void FireAdFailedToLoad(string message);

        // Invoked when the user has left the app.
        void FireAdOpened();

        // Invoked when the ad is closing and control will return to the app.
        void FireAdClosing();

        // Invoked when the user returned from the app after an ad has opened.
        void FireAdClosed();

        // Invoked when the user has left the app.
        void FireAdLeftApplication();
    }

    /// <summary>
    /// Platform banner operations; CreateBannerView sets ad unit, size and AdPosition before
    /// loading.
    /// </summary>
    internal interface IGoogleMobileAdsBannerClient
    {
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        void LoadAd(AdRequest request);

        void ShowBannerView();

        void HideBannerView();

        void DestroyBannerView();
    }
}
