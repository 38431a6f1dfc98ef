using UnityEngine;

/// <summary>
/// Empty MonoBehaviour; attaching it to an object has no effect.
/// </summary>
public class SCRIPT : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
