using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common {
    /// <summary>
    /// The interface between the native library that constructs, loads and
    /// shows the interstitial ad.
    /// </summary>
    internal interface IGoogleMobileAdsInterstitialClient
    {
        /// <summary>
        /// Constructs an underlying native Interstitial ad client.
        /// </summary>
        /// <param name="adUnitId">Ad Unit identifier.</param>
        void CreateInterstitialAd(string adUnitId);

        /// <summary>
        /// Loads an ad via the underlying native ad client.
        /// </summary>
        /// <param name="request">A request holds additional parameters 
        /// utilized by the Google Mobile Ads SDK while loading an interstitial
        /// ad.</param>
        void LoadAd(AdRequest request);

        /// <summary>
        /// Determines whether an interstitial is loaded.
        /// </summary>
        bool IsLoaded();

        /// <summary>
        /// Shows the underlying native interstitial ad.
        /// </summary>
        void ShowInterstitial();

        /// <summary>
        /// Destroys the underlying native interstitial ad.
        /// </summary>
        void DestroyInterstitial();

    }
}
