/*
 * Counts timeleft down every frame and shows it as a whole number. At zero it shows the fail
 * screen and freezes time.
 */
using UnityEngine;
using UnityEngine.UI;

public class timeagain : MonoBehaviour
{

    public GameObject lvlfail;
    public float timeleft;
    public Text text;


    // Update is called once per frame
    void Update()
    {
        timeleft -= Time.deltaTime;
        if (timeleft <= 0)
        {
            lvlfail.SetActive(true);
            // With timeScale at 0, deltaTime is 0 too, so the countdown stops here.
            Time.timeScale = 0;
        }
       // The cast truncates toward zero: 3.7 shows "3", and -0.2 shows "0".
       text.text = "" +(int)timeleft;
    }
}
