/*
 * Moves the object up or down in world y, 0.3 units per frame, from the "Horizontallleees" axis,
 * within bounds read from its local y.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

public class towerpos1 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        // Values between -0.18 and 0.1 fall in neither branch, so the object stays put.
        if (CrossPlatformInputManager.GetAxis("Horizontallleees") <= -0.18f)
        {
            // The bound is checked before the move, so the object can overshoot by up to 0.3. For
            // example, 12.2 goes to 12.5 and then stops.
            if (transform.localPosition.y <= 12.23f)
            {
                Vector3 currentpos = transform.position;
                currentpos.y += 0.3f;
                transform.position = currentpos;
            }
        }

        if (CrossPlatformInputManager.GetAxis("Horizontallleees") >= 0.1f)
        {
            if (transform.localPosition.y >= -19.23f)
            {
                // The bound tests localPosition, but the move writes the world position.
                Vector3 currentpos = transform.position;

                currentpos.y -= 0.3f;
                transform.position = currentpos;

            }
        }


    }


}
