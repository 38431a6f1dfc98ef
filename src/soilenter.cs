/*
 * Shows the soil object once a collider tagged sand1 enters this trigger, and never hides it
 * again.
 */
using UnityEngine;

public class soilenter : MonoBehaviour
{

    public GameObject soil;
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "sand1")
        {
            soil.SetActive(true);
        }

    }

}
