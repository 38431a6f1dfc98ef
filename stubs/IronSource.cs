// Stand-in for the IronSource ad SDK: it shows no ad. A load is ready at once, and each interstitial
// "shown" is logged and counted.
using UnityEngine;

public class IronSource
{
    public static IronSource Agent { get; internal set; } = new IronSource();
    public int InterstitialsShown { get; private set; }
    bool ready;

    public void loadInterstitial() => ready = true;

    public bool isInterstitialReady() => ready;

    public void showInterstitial()
    {
        ready = false;
        InterstitialsShown++;
        Debug.Log("[ad stand-in] interstitial shown");
    }
}
