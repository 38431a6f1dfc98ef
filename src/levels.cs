/*
 * Sets up the scene for the level number stored under the PlayerPrefs key "levelkey" by switching
 * on the hurdle, quotation, machine, camera and control objects assigned for that level. Start
 * resets the time scale and clears one flag per level. Update then checks the key every frame and
 * runs the matching block once, latching its flag. Blocks only switch objects on, except for the
 * four rcc objects, which each block sets on or off. Many levels reuse the same machine, camera
 * and control objects and differ only in hurdle and quotation.
 */
using UnityEngine;

public class levels : MonoBehaviour
{
    /// <summary>
    /// One hurdle per level number, with one exception: keys 7 and 11 both turn on hurdel7, and key
    /// 11 also turns on hurdel11.
    /// </summary>
    public GameObject hurdel1, hurdel2, hurdel3, hurdel4, hurdel5, hurdel6, hurdel7, hurdel8, hurdel9;
    public GameObject hurdel10, hurdel11, hurdel12, hurdel13, hurdel14, hurdel15, hurdel16, hurdel17, hurdel18;
    public GameObject powerT1, powerT2, btn1, btncementanim;
    /// <summary>
    /// Quotations are shared between keys: key 3 uses quotation2; keys 5, 9 and 10 share
    /// quotation3; keys 7 and 11 share quotation7; keys 13 and 17 share quotation13; key 16 shows
    /// none.
    /// </summary>
    public GameObject quotation1, quotation2, quotation3, quotation4, quotation5, quotation6, quotation7, quotation8, quotation12, quotation13, quotation14, quotation15, quotation18;
    public GameObject level2control, level21control, level3control, level32control, level12control;
    public GameObject machine1, machine2, machine3, machine4, machine4again, machine5, machineiron;
    public GameObject cementfilling, cementplacing, pilars, gate;
    /// <summary>
    /// Objects whose names begin with cam are switched on alongside each level's machine, and this
    /// script never switches them off.
    /// </summary>
    public GameObject lvl4miti, camLoad, camEXC2, camEXC3, camdumop, camdcement, camstil8, camsironT;
    public GameObject chekp1317, rcc1, rcc2, rcc3, rcc4, lvlfail, lvlfail13, power1;
    /// <summary>
    /// Per-level latches: a flag becomes true once its block has run, so that block's SetActive
    /// calls and moves happen once while this component lives, not on every frame.
    /// </summary>
    bool level5, level1, level2, level3, level4, level6, level7, level8, level9;
    bool level10, level11, level12, level13, level14, level15, level16, level17, level18;
    // Start is called before the first frame update
    void Start()
    {
        // Restores normal game speed when the scene starts, because a time scale set earlier would
        // otherwise still be in effect here.
        Time.timeScale = 1f;



        // Every flag starts false so the block that matches the stored key can run on the first
        // Update.
        level5 = false;
        //level1
        level1 = false;
        //level2
        level2 = false;
        //level3
        level3 = false;
        //level4
        level4 = false;
        //level6
        level6 = false;
        //level7
        level7 = false;
        //level8
        level8 = false;
        //level9
        level9 = false;
        //level10
        level10 = false;
        //level11
        level11 = false;
        //level12
        level12 = false;
        //level13
        level13 = false;
        //level14
        level14 = false;
        //level15
        level15 = false;
        //level16
        level16 = false;
        //level17
        level17 = false;
        //level18
        level18 = false;
    }
    /// <summary>
    /// Each block reads "levelkey" separately. The key holds one value, so at most one block runs
    /// per frame. A missing key reads as 0 and matches no block, and so does any value above 18. If
    /// the key changes while the scene is open, the new block also runs, and objects switched on
    /// earlier stay on.
    /// </summary>
    void Update()
    {
        // Key 1 is the only level that turns on power1, powerT1 and machine1, together with the
        // rcc group.
        if (PlayerPrefs.GetInt("levelkey") == 1 && level1 == false)
        {
            rcc1.SetActive(true);
            rcc2.SetActive(true);
            rcc3.SetActive(true);
            rcc4.SetActive(true);
            hurdel1.SetActive(true);
            powerT1.SetActive(true);
            power1.SetActive(true);
            machine1.SetActive(true);
            // levle 1th area indication
            camLoad.SetActive(true);
            quotation1.SetActive(true);
            // If any field in a block is unassigned, SetActive throws before the flag is set, so
            // that block is tried again on every frame.
            level1 = true;
        }

        //level2
        if (PlayerPrefs.GetInt("levelkey") == 2 && level2 == false)
        {
            rcc1.SetActive(true);
            rcc2.SetActive(true);
            rcc3.SetActive(true);
            rcc4.SetActive(true);
            // Keys 2, 4, 7, 11 and 17 turn on lvlfail; key 13 turns on lvlfail13 instead.
            lvlfail.SetActive(true);
            quotation4.SetActive(true);
            hurdel4.SetActive(true);
            machine4.SetActive(true);
            camdumop.SetActive(true);
            level2 = true;
        }
        //level3
        if (PlayerPrefs.GetInt("levelkey") == 3 && level3 == false)
        {
            // Keys that do not show the rcc group hide it, so a key change during the session
            // hides rcc objects that an earlier block showed.
            rcc1.SetActive(false);
            rcc2.SetActive(false);
            rcc3.SetActive(false);
            rcc4.SetActive(false);
            quotation2.SetActive(true);
            hurdel2.SetActive(true);
            powerT2.SetActive(true);
            // Keys 3 and 6 share both level2 controls, machine2 and camEXC2, and differ only in
            // hurdle and quotation.
            level21control.SetActive(true);
            level2control.SetActive(true);
            machine2.SetActive(true);
            camEXC2.SetActive(true);
            level3 = true;
        }
        //level4
        if (PlayerPrefs.GetInt("levelkey") == 4 && level4 == false)
        {

            rcc1.SetActive(true);
            rcc2.SetActive(true);
            rcc3.SetActive(true);
            rcc4.SetActive(true);
            lvlfail.SetActive(true);
            lvl4miti.SetActive(true);
            quotation5.SetActive(true);
            hurdel5.SetActive(true);
            machine4.SetActive(true);
            // Key 4 reuses the key 2 machine but moves it to the world position of machine4again,
            // so the same object starts from another place.
            machine4.transform.position = machine4again.transform.position;
            camdumop.SetActive(true);
            level4 = true;
        }
        //level5
        if (PlayerPrefs.GetInt("levelkey") == 5 && level5 == false)
        {
            Debug.Log("uts worring");
            rcc1.SetActive(false);
            rcc2.SetActive(false);
            rcc3.SetActive(false);
            rcc4.SetActive(false);
            quotation3.SetActive(true);
            hurdel3.SetActive(true);
            // Keys 5, 9, 10, 14, 15 and 18 share the level3 controls, camEXC3 and machine3;
            // changing those objects affects all six levels.
            level3control.SetActive(true);
            level32control.SetActive(true);
            camEXC3.SetActive(true);
            machine3.SetActive(true);
            level5 = true;
        }
        //level6
        if (PlayerPrefs.GetInt("levelkey") == 6 && level6 == false)
        {

            rcc1.SetActive(false);
            rcc2.SetActive(false);
            rcc3.SetActive(false);
            rcc4.SetActive(false);
            quotation6.SetActive(true);
            hurdel6.SetActive(true);
            level21control.SetActive(true);
            level2control.SetActive(true);
            machine2.SetActive(true);
            camEXC2.SetActive(true);
            level6 = true;
        }
        //level7
        if (PlayerPrefs.GetInt("levelkey") == 7 && level7 == false)
        {
            lvlfail.SetActive(true);
            rcc1.SetActive(true);
            rcc2.SetActive(true);
            rcc3.SetActive(true);
            rcc4.SetActive(true);
            quotation7.SetActive(true);
            hurdel7.SetActive(true);
            camdcement.SetActive(true);
            machine5.SetActive(true);
            level7 = true;
        }

        //level8
        if (PlayerPrefs.GetInt("levelkey") == 8 && level8 == false)
        {
            rcc1.SetActive(false);
            rcc2.SetActive(false);
            rcc3.SetActive(false);
            rcc4.SetActive(false);
            quotation8.SetActive(true);
            hurdel8.SetActive(true);
            // Key 8 turns on btn1 and camstil8 but no machine, control or power object.
            btn1.SetActive(true);
            camstil8.SetActive(true);
            level8 = true;
        }
        // level9
        if (PlayerPrefs.GetInt("levelkey") == 9 && level9 == false)
        {
            rcc1.SetActive(false);
            rcc2.SetActive(false);
            rcc3.SetActive(false);
            rcc4.SetActive(false);
            quotation3.SetActive(true);
            hurdel9.SetActive(true);
            level3control.SetActive(true);
            level32control.SetActive(true);
            camEXC3.SetActive(true);
            machine3.SetActive(true);
            level9 = true;
        }
        //level10
        if (PlayerPrefs.GetInt("levelkey") == 10 && level10 == false)
        {
            rcc1.SetActive(false);
            rcc2.SetActive(false);
            rcc3.SetActive(false);
            rcc4.SetActive(false);
            quotation3.SetActive(true);
            hurdel10.SetActive(true);
            level3control.SetActive(true);
            level32control.SetActive(true);
            camEXC3.SetActive(true);
            machine3.SetActive(true);
            level10 = true;
        }
        //level11
        if (PlayerPrefs.GetInt("levelkey") == 11 && level11 == false)
        {
            lvlfail.SetActive(true);
            rcc1.SetActive(true);
            rcc2.SetActive(true);
            rcc3.SetActive(true);
            rcc4.SetActive(true);
            quotation7.SetActive(true);
            hurdel7.SetActive(true);
            camdcement.SetActive(true);
            machine5.SetActive(true);
            // Key 11 repeats the key 7 setup and adds hurdel11, so both hurdles are active.
            hurdel11.SetActive(true);
            level11 = true;
        }
        ///level12
        if (PlayerPrefs.GetInt("levelkey") == 12 && level12 == false)
        {
            rcc1.SetActive(false);
            rcc2.SetActive(false);
            rcc3.SetActive(false);
            rcc4.SetActive(false);
            // Keys 12 and 16 share cementfilling, btncementanim, camstil8 and level12control.
            cementfilling.SetActive(true);
            quotation12.SetActive(true);
            hurdel12.SetActive(true);
            btncementanim.SetActive(true);
            camstil8.SetActive(true);
            level12control.SetActive(true);
            level12 = true;
        }
        //level13
        if (PlayerPrefs.GetInt("levelkey") == 13 && level13 == false)
        {
            // Keys 13 and 17 share chekp1317, camsironT and machineiron; key 13 adds pilars and
            // key 17 adds gate.
            lvlfail13.SetActive(true);
            rcc1.SetActive(true);
            rcc2.SetActive(true);
            rcc3.SetActive(true);
            rcc4.SetActive(true);
            chekp1317.SetActive(true);
            pilars.SetActive(true);
            quotation13.SetActive(true);
            hurdel13.SetActive(true);
            camsironT.SetActive(true);
            machineiron.SetActive(true);
            level13 = true;
        }
        //levle14
        if (PlayerPrefs.GetInt("levelkey") == 14 && level14 == false)
        {

            rcc1.SetActive(false);
            rcc2.SetActive(false);
            rcc3.SetActive(false);
            rcc4.SetActive(false);
            quotation14.SetActive(true);
            hurdel14.SetActive(true);
            camEXC3.SetActive(true);
            level3control.SetActive(true);
            level32control.SetActive(true);
            machine3.SetActive(true);
            level14 = true;
        }
        //level15
        if (PlayerPrefs.GetInt("levelkey") == 15 && level15 == false)
        {

            rcc1.SetActive(false);
            rcc2.SetActive(false);
            rcc3.SetActive(false);
            rcc4.SetActive(false);
            quotation15.SetActive(true);
            hurdel15.SetActive(true);
            camEXC3.SetActive(true);
            level3control.SetActive(true);
            level32control.SetActive(true);
            machine3.SetActive(true);
            level15 = true;
        }

        //level16
        if (PlayerPrefs.GetInt("levelkey") == 16 && level16 == false)
        {

            rcc1.SetActive(false);
            rcc2.SetActive(false);
            rcc3.SetActive(false);
            rcc4.SetActive(false);
            cementfilling.SetActive(true);
            // Key 16 moves cementfilling to the world position of cementplacing and shows no
            // quotation.
            cementfilling.transform.position = cementplacing.transform.position;
            hurdel16.SetActive(true);
            btncementanim.SetActive(true);
            camstil8.SetActive(true);
            level12control.SetActive(true);
            level16 = true;
        }
        //level17
        if (PlayerPrefs.GetInt("levelkey") == 17 && level17 == false)
        {
            lvlfail.SetActive(true);
            rcc1.SetActive(true);
            rcc2.SetActive(true);
            rcc3.SetActive(true);
            rcc4.SetActive(true);
            chekp1317.SetActive(true);
            gate.SetActive(true);
            quotation13.SetActive(true);
            hurdel17.SetActive(true);
            camsironT.SetActive(true);
            machineiron.SetActive(true);
            level17 = true;
        }
        //level18
        if (PlayerPrefs.GetInt("levelkey") == 18 && level18 == false)
        {

            rcc1.SetActive(false);
            rcc2.SetActive(false);
            rcc3.SetActive(false);
            rcc4.SetActive(false);
            // Key 18 is the highest value handled; it shows its own quotation but uses the shared
            // key 5 machine and controls.
            quotation18.SetActive(true);
            hurdel18.SetActive(true);
            camEXC3.SetActive(true);
            level3control.SetActive(true);
            level32control.SetActive(true);
            machine3.SetActive(true);
            level18 = true;
        }
    }
}
