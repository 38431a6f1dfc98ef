using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

public class rotationtowerX : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        
        // A push of 0.1 either way is enough: -0.1 or below moves right, 0.1 or above moves left.
        if (CrossPlatformInputManager.GetAxis("Verticallls") <= -0.1f)
        {
            // The limit reads localPosition but the step moves world position. The check comes
            // before the 0.3 step, so 38.9 can reach 39.2.
            if (transform.localPosition.x <= 39f)
            {
            Vector3 currentpos = transform.position;
            currentpos.x += 0.3f;
            transform.position = currentpos;
        }
        }
       
            if (CrossPlatformInputManager.GetAxis("Verticallls") >= 0.1f)
            {
                if (transform.localPosition.x >= -10.5f)
                {
                    Vector3 currentpos = transform.position;
                
                    currentpos.x -= 0.3f;
                    transform.position = currentpos;

            }
            }

        
    }

    
}
