/*
 * Steps through four wall sketches as pilarr, pilarr1, pilarr2 and pilarr3 objects enter this
 * trigger, showing hangP2 on odd steps and hiding it on even ones. The last tag shows the
 * completion object and raises "locks" to 15.
 */
using UnityEngine;

public class pilarconc : MonoBehaviour
{
    public GameObject wallsketch111, wallsketch222, wallsketch333, wallsketch444;
    public GameObject wallstacheue111, wallstacheue222;
    public GameObject lvlcomp1,hangP2;

    void OnTriggerEnter(Collider hook)
    {
        if (hook.gameObject.tag == "pilarr")
        {
            Debug.Log("ho gya");
            wallsketch111.SetActive(false);
            wallsketch222.SetActive(true);
            hangP2.SetActive(true);
        }

        // Each tag is checked on its own, with no order enforced, so an early pilarr2 entry still
        // runs its step.
        if (hook.gameObject.tag == "pilarr1")
        {
            wallsketch222.SetActive(false);
            wallsketch333.SetActive(true);
            wallstacheue111.SetActive(true);
            hangP2.SetActive(false);
        }
        if (hook.gameObject.tag == "pilarr2")
        {
            wallsketch333.SetActive(false);
            wallsketch444.SetActive(true);
            hangP2.SetActive(true);
        }
       
        if (hook.gameObject.tag == "pilarr3")
        {
            wallsketch444.SetActive(false);
            wallstacheue222.SetActive(true);
            hangP2.SetActive(false);
            lvlcomp1.SetActive(true);
            ADManager.Instance.ShowInterstitialIR();
            // The value is only ever raised here; a stored "locks" above 15 stays as it is.
            if (PlayerPrefs.GetInt("locks") <= 15)
            {
                PlayerPrefs.SetInt("locks", 15);
            }
        }
    }

}
