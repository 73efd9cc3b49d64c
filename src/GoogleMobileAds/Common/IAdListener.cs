namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Represents events that occur during an ad's lifetime.
    /// </summary>
    internal interface IAdListener  {

        /// <summary>
        /// Called when an ad is successfully received.
        /// </summary>
        void FireAdLoaded();

        /// <summary>
        /// Called when an ad is failed to load.
        /// </summary>
        void FireAdFailedToLoad(string message);
 
        /// <summary>
        /// Called when an ad is clicked.
        /// </summary>
        void FireAdOpened();

        /// <summary>
        /// Called when the user has left the app.
        /// </summary>
        void FireAdClosing();

        /// <summary>
        /// Called when the user is about to return to the app after tapping on
        /// an ad.
        /// </summary>
        void FireAdClosed();

        /// <summary>
        /// Called when the user has left the app.
        /// </summary>
        void FireAdLeftApplication();

    }
}
