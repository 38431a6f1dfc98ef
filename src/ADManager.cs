using UnityEngine;

/// <summary>
/// Keeps an interstitial loaded and shows it when a level is complete.
/// </summary>
public class ADManager : MonoBehaviour
{
    public static ADManager Instance;

    void Awake()
    {
        Instance = this;
        IronSource.Agent.loadInterstitial();
    }

    public void ShowInterstitialIR()
    {
        if (IronSource.Agent.isInterstitialReady())
        {
            IronSource.Agent.showInterstitial();
        }
        IronSource.Agent.loadInterstitial();
    }
}
