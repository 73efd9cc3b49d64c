namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Specified the position of an ad within its parent view.
    /// </summary>
    public enum AdPosition {

        /// <summary>
        /// Positions the ad within the top of its parent view.
        /// </summary>
        Top,

        /// <summary>
        /// Positions the ad within the bottom of its parent view.
        /// </summary>
        Bottom

    };
}
