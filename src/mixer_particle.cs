/*
 * Counts entries of sand11-tagged objects, shows the particle object while one is inside, and
 * completes the level after enough entries.
 */
using UnityEngine;

public class mixer_particle : MonoBehaviour
{
    public GameObject particle,lvlcomp;
    public int Count;

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "sand11")
        {
            // Starting from 0, four entries give 25, 50, 75 and 100, so the fourth entry passes
            // 99.
            Count += 25;
            particle.SetActive(true);
            // Completes once: a later load finds the completion screen already shown.
            if(Count>=99 && !lvlcomp.activeSelf)
            {
                lvlcomp.SetActive(true);
                ADManager.Instance.ShowInterstitialIR();
                // Raises "locks" to 6 only when it is at most 6; a higher value is kept.
                if (PlayerPrefs.GetInt("locks") <= 6)
                {
                    PlayerPrefs.SetInt("locks", 6);
                }

            }
            Debug.Log("hogaya bai ho gaya");

        }

    }

    void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "sand11")
        {
            particle.SetActive(false);
        }
    }
}
