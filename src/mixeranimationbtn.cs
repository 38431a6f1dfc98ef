/*
 * Sets the Animator bool mixerup to true when called; nothing here resets it.
 */
using UnityEngine;

public class mixeranimationbtn : MonoBehaviour
{
    public Animator mixeranimator;

    public void mixerupfun()
    {
        mixeranimator.SetBool("mixerup", true);
    }
}
