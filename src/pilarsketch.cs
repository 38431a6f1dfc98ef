/*
 * Runs the same four-step wall sequence as pilarconc, but for tags pilar through pilar3, toggling
 * hangP along the way. It finishes by showing lvlcomp and raising "locks" to 14.
 */
using UnityEngine;

public class pilarsketch : MonoBehaviour
{
    public GameObject wallsketch11, wallsketch22, wallsketch33, wallsketch44;
    public GameObject wallstacheue11,wallstacheue22;
    public GameObject lvlcomp,hangP;

    void OnTriggerEnter(Collider hook)
    {
        if (hook.gameObject.tag == "pilar" )
        {
            Debug.Log("ho gya");
            wallsketch11.SetActive(false);
            wallsketch22.SetActive(true);
            hangP.SetActive(true);
        }
        
        // The tags are not checked in sequence; any of them entering runs its own swap, whichever
        // steps came before.
        if (hook.gameObject.tag == "pilar1")
        {
            wallsketch22.SetActive(false);
            wallsketch33.SetActive(true);
            wallstacheue11.SetActive(true);
            hangP.SetActive(false);
        }
        if (hook.gameObject.tag == "pilar2")
        {
            wallsketch33.SetActive(false);
            wallsketch44.SetActive(true);
            hangP.SetActive(true);
        }
        if (hook.gameObject.tag == "pilar3")
        {
            wallsketch44.SetActive(false);
            wallstacheue22.SetActive(true);
            hangP.SetActive(false);
            lvlcomp.SetActive(true);
            ADManager.Instance.ShowInterstitialIR();
            // Progress never goes backward: "locks" is set only when the stored value is 14 or
            // less.
            if (PlayerPrefs.GetInt("locks") <= 14)
            {
                PlayerPrefs.SetInt("locks", 14);
            }
        }
    }
}
