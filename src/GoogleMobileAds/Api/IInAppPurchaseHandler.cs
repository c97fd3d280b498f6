namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents a handler for in app purchases.
    /// </summary>
    public interface IInAppPurchaseHandler
    {
        /// <summary>
        /// Called when an in-app purchase completes.
        /// </summary>
        /// <param name="result">Represents the purchase result.</param>
        void OnInAppPurchaseFinished(IInAppPurchaseResult result);
        
        /// <summary>
        /// Determines whether a purchase is valid.
        /// </summary>
        /// <returns><c>true</c>, if valid purchase was ised, <c>false</c> otherwise.</returns>
        /// <param name="sku">String that uniquely identifies a product in string format.</param>
        bool IsValidPurchase(string sku);
        /// <summary>
        /// Android public key string, the kind SetInAppPurchaseParams on the interstitial client
        /// accepts.
        /// </summary>
        string AndroidPublicKey { get; }
    }
}
