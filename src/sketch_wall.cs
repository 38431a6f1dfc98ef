using UnityEngine;

/// <summary>
/// Drives an eight-step wall sketch from trigger contacts with colliders tagged wall1 to wall8.
/// Every step hides its sketch and enables the next. Odd steps turn hang on. Even steps turn hang
/// off and show the next wallstacheue piece. Step eight shows lvlcomp, requests an interstitial
/// through ADManager and lifts the saved "locks" value to at least 5.
/// </summary>
public class sketch_wall : MonoBehaviour
{
    /// <summary>
    /// These are Inspector references. A step that touches one left unassigned throws when it runs.
    /// </summary>
    public GameObject wallsketch1, wallsketch2, wallsketch3, wallsketch4, wallsketch5, wallsketch6, wallsketch7, wallsketch8,wallstacheue1,wallstacheue2, wallstacheue3, wallstacheue4, hang, lvlcomp;
    private void OnTriggerEnter(Collider hook)
    {

        // The tag must match exactly. Other or untagged colliders change nothing.
        if (hook.gameObject.tag == "wall1")
        {
            Debug.Log("ho gya");
            wallsketch1.SetActive(false);
            wallsketch2.SetActive(true);
            hang.SetActive(true);
        }
        // The second step hides hang again and adds wallstacheue1.
        if (hook.gameObject.tag == "wall2")
        {
            wallsketch2.SetActive(false);
            wallsketch3.SetActive(true);
            wallstacheue1.SetActive(true);
            hang.SetActive(false);

        }
        if (hook.gameObject.tag == "wall3")
        {
            wallsketch3.SetActive(false);
            wallsketch4.SetActive(true);
            hang.SetActive(true);

        }
        if (hook.gameObject.tag == "wall4")
        {
            wallsketch4.SetActive(false);
            wallsketch5.SetActive(true);
            wallstacheue2.SetActive(true);
            hang.SetActive(false);


        }

        if (hook.gameObject.tag == "wall5")
        {
            wallsketch5.SetActive(false);
            wallsketch6.SetActive(true);
            hang.SetActive(true);

        }
        if (hook.gameObject.tag == "wall6")
        {
            wallsketch6.SetActive(false);
            wallsketch7.SetActive(true);
            wallstacheue3.SetActive(true);
            hang.SetActive(false);

        }
        if (hook.gameObject.tag == "wall7")
        {
            wallsketch7.SetActive(false);
            wallsketch8.SetActive(true);
            hang.SetActive(true);

        }
        // The last step has no further sketch to enable. It finishes the level instead.
        if (hook.gameObject.tag == "wall8")
        {
            wallsketch8.SetActive(false);
            wallstacheue4.SetActive(true);
            hang.SetActive(false);
            lvlcomp.SetActive(true);
            ADManager.Instance.ShowInterstitialIR();
            // A saved 3, or an absent key read as 0, is set to 5. A saved 8 is left alone.
            if (PlayerPrefs.GetInt("locks") <= 5)
            {
                PlayerPrefs.SetInt("locks", 5);
            }

        }




    }
}
