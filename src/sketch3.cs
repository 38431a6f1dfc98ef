/*
 * Steps through an eight-stage wall sketch as this trigger meets colliders tagged walll11 to
 * walll88. Each stage hides its own sketch and shows the next one. Odd stages show hang11. Even
 * stages hide hang11 and reveal one more wallstacheue piece. The last stage completes the level,
 * asks ADManager for an interstitial and raises the saved "locks" value. Stages are not checked
 * for order, so any tagged contact fires its own stage.
 */
using UnityEngine;

public class sketch3 : MonoBehaviour
{
    /// <summary>
    /// Every field must be assigned in the Inspector. Any branch that reaches an unassigned one
    /// throws.
    /// </summary>
    public GameObject wallsketch111, wallsketch222, wallsketch333, wallsketch444, wallsketch555, wallsketch666, wallsketch777, wallsketch888, wallstacheue111, wallstacheue222, wallstacheue333, wallstacheue444, hang11, lvlcomp;
    private void OnTriggerEnter(Collider hook)
    {

        // The checks are separate ifs, but a collider has one tag, so at most one stage runs per
        // contact.
        if (hook.gameObject.tag == "walll11")
        {
            Debug.Log("ho gya");
            wallsketch111.SetActive(false);
            wallsketch222.SetActive(true);
            hang11.SetActive(true);
        }
        // This even stage swaps hang11 for the first wallstacheue piece.
        if (hook.gameObject.tag == "walll22")
        {
            wallsketch222.SetActive(false);
            wallsketch333.SetActive(true);
            wallstacheue111.SetActive(true);
            hang11.SetActive(false);

        }
        if (hook.gameObject.tag == "walll33")
        {
            wallsketch333.SetActive(false);
            wallsketch444.SetActive(true);
            hang11.SetActive(true);

        }
        if (hook.gameObject.tag == "walll44")
        {
            wallsketch444.SetActive(false);
            wallsketch555.SetActive(true);
            wallstacheue222.SetActive(true);
            hang11.SetActive(false);


        }

        if (hook.gameObject.tag == "walll55")
        {
            wallsketch555.SetActive(false);
            wallsketch666.SetActive(true);
            hang11.SetActive(true);

        }
        if (hook.gameObject.tag == "walll66")
        {
            wallsketch666.SetActive(false);
            wallsketch777.SetActive(true);
            wallstacheue333.SetActive(true);
            hang11.SetActive(false);

        }
        if (hook.gameObject.tag == "walll77")
        {
            wallsketch777.SetActive(false);
            wallsketch888.SetActive(true);
            hang11.SetActive(true);

        }
        // The final stage shows no next sketch. It shows lvlcomp instead.
        if (hook.gameObject.tag == "walll88")
        {
            wallsketch888.SetActive(false);
            wallstacheue444.SetActive(true);
            hang11.SetActive(false);
            lvlcomp.SetActive(true);
            ADManager.Instance.ShowInterstitialIR();
            // This only raises the value. A stored 4 becomes 10, a missing key reads as 0 and
            // becomes 10, and a stored 12 stays 12.
            if (PlayerPrefs.GetInt("locks") <= 10)
            {
                PlayerPrefs.SetInt("locks", 10);
            }

        }

    }
}
