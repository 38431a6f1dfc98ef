using UnityEngine;

/// <summary>
/// Spins the object continuously, scaled by frame time so the speed doesn't depend on frame rate.
/// </summary>
public class rotationcement : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // About 100 degrees per second on X and 1 on Y and Z, applied in local space.
        transform.Rotate(new Vector3(100, 1, 1) * Time.deltaTime);
    }
}
