/*
 * Swaps two pilar objects for moving versions as cement-tagged objects enter. The second swap
 * starts a timed completion.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class pilarup_sC : MonoBehaviour
{
    public GameObject animP1, animP2,animmove1,animmove2;
    public GameObject lvlcomp;

    void OnTriggerEnter(Collider other)
    {
        // There is no guard on cementp, so repeated entries only reapply the same active states.
        if (other.gameObject.tag == "cementp")
        {
            animmove1.SetActive(true);
            animP1.SetActive(false);
        }
        // Only the first "cementp2" entry starts the timer; animmove2 is already active after it.
        if (other.gameObject.tag == "cementp2" && !animmove2.activeSelf)
        {
            animmove2.SetActive(true);
            animP2.SetActive(false);
            StartCoroutine(cementfill());
        }
    }
    IEnumerator cementfill()
    {
        // WaitForSeconds uses scaled time, so the wait stretches or halts if Time.timeScale
        // changes.
        yield return new WaitForSeconds(6f);
        lvlcomp.SetActive(true);
        ADManager.Instance.ShowInterstitialIR();
        // "locks" is raised to 16 but never lowered.
        if (PlayerPrefs.GetInt("locks") <= 16)
        {
            PlayerPrefs.SetInt("locks", 16);
        }
    }
}
