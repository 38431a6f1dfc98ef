using UnityEngine;

/// <summary>
/// Runs an eight-stage wall sketch keyed by the trigger tags walll1 to walll8. Each stage disables
/// its sketch and enables the following one. hang1 is shown on odd stages and hidden on even ones,
/// where the next wallstacheue piece appears. Stage eight shows lvlcomp, calls ADManager for an
/// interstitial and makes sure "locks" is at least 9.
/// </summary>
public class sketch_wall2 : MonoBehaviour
{
    /// <summary>
    /// All these references are set in the Inspector. A stage that reaches a null one throws.
    /// </summary>
    public GameObject wallsketch11, wallsketch22, wallsketch33, wallsketch44, wallsketch55, wallsketch66, wallsketch77, wallsketch88, wallstacheue11, wallstacheue22, wallstacheue33
        , wallstacheue44, hang1, lvlcomp;
    private void OnTriggerEnter(Collider hook)
    {

        // Each stage is checked on its own, with no memory of earlier stages. A repeat contact
        // reruns the same toggles.
        if (hook.gameObject.tag == "walll1")
        {
            Debug.Log("ho gya");
            wallsketch11.SetActive(false);
            wallsketch22.SetActive(true);
            hang1.SetActive(true);
        }
        // This even stage swaps hang1 for wallstacheue11.
        if (hook.gameObject.tag == "walll2")
        {
            wallsketch22.SetActive(false);
            wallsketch33.SetActive(true);
            wallstacheue11.SetActive(true);
            hang1.SetActive(false);

        }
        if (hook.gameObject.tag == "walll3")
        {
            wallsketch33.SetActive(false);
            wallsketch44.SetActive(true);
            hang1.SetActive(true);

        }
        if (hook.gameObject.tag == "walll4")
        {
            wallsketch44.SetActive(false);
            wallsketch55.SetActive(true);
            wallstacheue22.SetActive(true);
            hang1.SetActive(false);


        }

        if (hook.gameObject.tag == "walll5")
        {
            wallsketch55.SetActive(false);
            wallsketch66.SetActive(true);
            hang1.SetActive(true);

        }
        if (hook.gameObject.tag == "walll6")
        {
            wallsketch66.SetActive(false);
            wallsketch77.SetActive(true);
            wallstacheue33.SetActive(true);
            hang1.SetActive(false);

        }
        if (hook.gameObject.tag == "walll7")
        {
            wallsketch77.SetActive(false);
            wallsketch88.SetActive(true);
            hang1.SetActive(true);

        }
        // There is no ninth sketch. The end-of-level object appears instead.
        if (hook.gameObject.tag == "walll8")
        {
            wallsketch88.SetActive(false);
            wallstacheue44.SetActive(true);
            hang1.SetActive(false);
            lvlcomp.SetActive(true);
            ADManager.Instance.ShowInterstitialIR();
            // Only an increase: 6 or a missing key (read as 0) becomes 9, while 11 stays 11.
            if (PlayerPrefs.GetInt("locks") <= 9)
            {
                PlayerPrefs.SetInt("locks", 9);
            }
        }

    }
}
