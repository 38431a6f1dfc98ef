/*
 * Each frame, turns the object about its own y axis by 0.4 degrees one way or the other, depending
 * on the "Verticalllss" input axis, within limits read from the rotation.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;




public class rotationtower : MonoBehaviour
{
    // Start is called before the first frame update

    // Update is called once per frame


    void Start()
    {



    }

    void Update()
    {

        
            // The two axis tests overlap. At rest, with the axis at 0, both pass, so while y is
            // between -0.7 and 0.18 the two turns cancel.
            if (CrossPlatformInputManager.GetAxis("Verticalllss") < 0.18f)
            {
                // localRotation.y is the quaternion's y component, not an angle in degrees.
                if (transform.localRotation.y<0.18f)
                {
                    transform.Rotate(Vector3.up * 0.4f);
                }
            }
        

           
            if (CrossPlatformInputManager.GetAxis("Verticalllss") > -0.33f)
            {
                
                if(transform.localRotation.y>-0.7f)
                transform.Rotate(Vector3.down * 0.4f);
            }
        

    }
}
