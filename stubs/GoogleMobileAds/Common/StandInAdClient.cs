// Stand-in for the Google Mobile Ads SDK's native ad client (an ad service, not rebuilt). There is no
// network, so an ad loads at once; an interstitial shows only while one is loaded, once per load.
using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    internal class StandInAdClient : IGoogleMobileAdsBannerClient, IGoogleMobileAdsInterstitialClient
    {
        private string adUnitId;
        private bool loaded;

        public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
        }

        public void CreateInterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void ShowBannerView()
        {
            Console.WriteLine("banner shown " + adUnitId);
        }

        public void HideBannerView()
        {
            Console.WriteLine("banner hidden " + adUnitId);
        }

        public void ShowInterstitial()
        {
            if (loaded)
            {
                loaded = false;
                Console.WriteLine("interstitial shown " + adUnitId);
            }
        }

        public void DestroyBannerView()
        {
            loaded = false;
            Console.WriteLine("banner destroyed " + adUnitId);
        }

        public void DestroyInterstitial()
        {
            loaded = false;
        }
    }
}
