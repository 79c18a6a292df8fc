using GoogleMobileAds.Api;
using UnityEngine;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// The interface between the native library that constructs, loads and
    /// shows the banner ad.
    /// </summary>
    internal interface IGoogleMobileAdsBannerClient
    {

        /// <summary>
        /// Constructs an underlying native Banner view ad client.
        /// </summary>
        /// <param name="adUnitId">Ad Unit identifier.</param>
        /// <param name="adSize">The ad size of the view to create.</param>
        /// <param name="position">The position of the view on the screen.</param>
        void CreateBannerView(string adUnitId,
                              AdSize adSize,
                              AdPosition position);

        /// <summary>
        /// Loads an ad via the underlying native ad client.
        /// </summary>
        /// <param name="request">A request holds additional parameters 
        /// utilized by the Google Mobile Ads SDK while loading a banner ad.
        /// </param>
        void LoadAd(AdRequest request);

        /// <summary>
        /// Shows the underlying native banner view.
        /// </summary>
        void ShowBannerView();

        /// <summary>
        /// Hides the underlying native banner view.
        /// </summary>
        void HideBannerView();

        /// <summary>
        /// Destroys the underlying native banner view.
        /// </summary>
        void DestroyBannerView();
    }
}
