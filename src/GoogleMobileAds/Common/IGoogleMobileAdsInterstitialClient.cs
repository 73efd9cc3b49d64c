namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;

    /// <summary>
    /// Interstitial interface.
    /// </summary>
    internal interface IGoogleMobileAdsInterstitialClient
    {
        /// <summary>
        /// Create a new Interstitial. This instantiates, loads, then shows the
        /// interstitial. Threading recommendtion: call from main thread.
        /// </summary>
        void CreateInterstitialAd(string adUnitId);

        /// <summary>
        /// Initiates a request to load an ad.
        /// </summary>
        void LoadAd(AdRequest request);

        /// <summary>
        /// Returns whether an ad has loaded.
        /// </summary>
        bool IsLoaded();

        /// <summary>
        /// Invokes the ad to be shown to the user.
        /// </summary>
        void ShowInterstitial();

        /// <summary>
        /// Destroys the interstitial.
        /// </summary>
        void DestroyInterstitial();
    }
}
