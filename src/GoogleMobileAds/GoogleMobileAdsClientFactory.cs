using GoogleMobileAds.Android;
using GoogleMobileAds.Common;

namespace GoogleMobileAds
{
    // The Google Mobile Ads client factory platform dispatcher.
    //
    // This class is responsible for instantiating the Android
    // specific clients.
    internal class GoogleMobileAdsClientFactory
    {
        /// <summary>
        /// Only Android clients are created here, whatever the platform; the listener goes straight
        /// to the client's constructor.
        /// </summary>
        internal static IGoogleMobileAdsBannerClient
            GetGoogleMobileAdsBannerClient(IAdListener listener)
        {
            return new AndroidBannerClient(listener);
        }

        internal static IGoogleMobileAdsInterstitialClient
            GetGoogleMobileAdsInterstitialClient(IAdListener listener)
        {
            return new AndroidInterstitialClient(listener);
        }
    }
}
