namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the gender of a user.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// The gender is unknown.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// The user is male.
        /// </summary>
        Male = 1,

        /// <summary>
        /// The user is female.
        /// </summary>
        Female = 2
    }
}
