/*
 * Tilts this object about its local X axis by 0.5 degrees per frame while the cross-platform
 * Vertical axis is held, stopping at fixed limits.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

public class loaderrotation : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {



        {
            if (CrossPlatformInputManager.GetAxis("Vertical") > 0)
            {

     


                // The limits compare the quaternion x component, not an angle. For rotation about
                // X alone, x = sin(angle/2), so 0.41 stops near 48 degrees and -0.25 stops near
                // -29 degrees.
                if (this.transform.localRotation.x < 0.41f)
                {
                    transform.Rotate(0.5f, 0, 0);
                    Debug.Log(this.transform.localRotation.x);
                }


            }
            else if (CrossPlatformInputManager.GetAxis("Vertical") < 0)
            {
                if (this.transform.localRotation.x > -0.25f)
                {
                    transform.Rotate(-0.5f, 0, 0);
                    Debug.Log(this.transform.localRotation.x);
                }
            }
        }
    }
}
