/*
 * Shows both mixer collider objects while a mixsandon-tagged object is in this trigger, and hides
 * them when any such object leaves, even if another is still inside.
 */
using UnityEngine;

public class mixeron : MonoBehaviour
{
    public GameObject mixercolider1, mixercolider2;

    void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.tag=="mixsandon")
        {
            mixercolider1.SetActive(true);
            mixercolider2.SetActive(true);
        }

        }
        void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "mixsandon")
        {
            mixercolider1.SetActive(false);
            mixercolider2.SetActive(false);
        }

    }
}
