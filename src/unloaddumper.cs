/*
 * When a collider tagged unloaddump enters, shows level-complete, requests an interstitial, pauses
 * time and raises the saved locks.
 */
using UnityEngine;

public class unloaddumper : MonoBehaviour
{
    public GameObject levelcomplete;
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "unloaddump")
        {
            levelcomplete.SetActive(true);
            ADManager.Instance.ShowInterstitialIR();
            Time.timeScale = 0;
            // Only raises the value: a saved 7 stays 7, and a missing key reads 0 and becomes 2.
            if (PlayerPrefs.GetInt("locks") <= 2)
            {
                PlayerPrefs.SetInt("locks", 2);
            }
        }
    }
}
