namespace GoogleMobileAds.Api
{
    /// <summary>
    /// AdPosition specifies the possible positions of an ad view on the screen.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Only two positions are available to banner creation.
        /// </summary>
        Top,
        Bottom
    }
}
