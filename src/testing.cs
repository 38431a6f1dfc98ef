using UnityEngine;

public class testing : MonoBehaviour
{
    /// <summary>
    /// The object needs an AudioSource, or Update throws on a null reference.
    /// </summary>
    private AudioSource audioSource;
    // Start is called before the first frame update
    void Start()
    {
        audioSource = gameObject.GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        // Muting every frame overrides any other script that unmutes the source.
        audioSource.mute = true;
    }
}
