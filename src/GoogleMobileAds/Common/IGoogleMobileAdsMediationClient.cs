/*
 * Declares a client with separate calls to create and to show the mediation test suite.
 */
namespace GoogleMobileAds.Common
{
    internal interface IGoogleMobileAdsMediationClient
    {
        void CreateMediationTestSuite();

        void ShowMediationTestSuite();
    }
}
