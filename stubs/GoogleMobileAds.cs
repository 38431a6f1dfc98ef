// Stand-in for the Google Mobile Ads types that src/GoogleMobileAds names; nothing calls them.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest { }

    public class AdFailedToLoadEventArgs : EventArgs { }

    public class CustomNativeEventArgs : EventArgs { }
}
