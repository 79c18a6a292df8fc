namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Gender values that can be specified in a request.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Unknown is the first member, so a default Gender is Unknown.
        /// </summary>
        Unknown,
        Male,
        Female
    }
}
