// Stand-in for the Google Mobile Ads SDK (an ad service, not rebuilt): the one banner size the scripts ask for.
namespace GoogleMobileAds.Api
{
    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();

        private AdSize()
        {
        }
    }
}
