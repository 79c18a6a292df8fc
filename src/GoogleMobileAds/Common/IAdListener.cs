using UnityEngine;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Ad callback interface is used to send messages to the C# AdListener
    /// implementation. The C# AdListener is wrapping both the BannerView and
    /// InterstitialAd instances that are publicly visible to the developer,
    /// while the underlying platform specific ad client might expect these
    /// functions to be called on different native constructs, for example
    /// BannerView and AdListener on Android.
    /// </summary>
    internal interface IAdListener
    {
        /// <summary>
        /// One call per ad lifecycle event, forwarded from the native client to the C# wrapper.
        /// </summary>
        void FireAdLoaded();
        /// <summary>
        /// The message carries the failure reason from the native side.
        /// </summary>
        void FireAdFailedToLoad(string message);
        void FireAdOpened();
        void FireAdClosing();
        void FireAdClosed();
        void FireAdLeftApplication();
    }
}
