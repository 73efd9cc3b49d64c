namespace GoogleMobileAds.Api
{
    /// <summary>
    /// NOTE: This isn't used yet.
    /// Specifies a user's gender.
    /// </summary>
    public enum Gender {

        /// <summary>
        /// Gender can't be determined.
        /// </summary>
        Unknown,

        /// <summary>
        /// Male gender.
        /// </summary>
        Male,

        /// <summary>
        /// Female gender.
        /// </summary>
        Female

    };
}
