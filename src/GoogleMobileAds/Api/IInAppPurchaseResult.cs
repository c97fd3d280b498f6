/*
 * Declares a purchase result that exposes a product ID and a call to finish the purchase.
 */
namespace GoogleMobileAds.Api {

    public interface IInAppPurchaseResult {

        void FinishPurchase();
        string ProductId { get; }

    }

}
