/*
 * Reacts when the object tagged "Player" enters or leaves this object's trigger, and this object's
 * own tag decides what happens. For "point" objects it advances a step value kept in PlayerPrefs:
 * the integer under "selected" picks the key to read ("point" for 1, "point2" to "point15" for 2
 * to 15), a matching value is replaced by the next value of a fixed sequence and saved, and then
 * playerController.menucard_showing and pointscreation are called. On the last value of a sequence
 * it instead hides every entry of playerController.points, reactivates points[10], aims
 * LookAtTargetController at it and sets mainmanager.boardtxt from texts[1]. Other tags show
 * buttons held by playerController, record a drop zone, call mainmanager.scene2_true or load
 * another scene. Leaving a drop zone hides all drop buttons, and all shared state lives in
 * PlayerPrefs or in scene objects found with FindObjectOfType.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Put this on each trigger object. Every block tests this object's tag against a different
/// literal, so at most one tag block acts per enter or exit event even though they are written as
/// separate ifs.
/// </summary>
public class pointcollide : MonoBehaviour
{
    /// <summary>
    /// Nothing is cached here, so every handler below looks up playerController, mainmanager and
    /// LookAtTargetController again with FindObjectOfType each time it uses them. Each of those
    /// objects must be present in the scene when a trigger fires.
    /// </summary>
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        
    }

      /// <summary>
      /// Unity calls this once each time another collider enters this object's trigger. Every block
      /// also requires the entering object to be tagged "Player", so other colliders never change
      /// anything.
      /// </summary>
      private void OnTriggerEnter(Collider collision)
     {
        // Any object tagged "point" advances the current sequence. The code does not check which
        // point object was touched, so only the stored step value decides what happens.
        if (collision.gameObject.tag == "Player" && gameObject.tag == "point")
        {
            // PlayerPrefs.GetInt returns 0 for a missing key, so when "selected" was never saved
            // none of the fifteen selection branches matches and touching a point does nothing. No
            // branch writes "selected", so at most one of these separate ifs runs per entry.
            if (PlayerPrefs.GetInt("selected") == 1)
            {
                    // Selection 1 has a single stage: only a stored "point" of 7 acts. This branch
                    // writes no pref, so the value stays 7 and each later entry repeats the
                    // finish; any other value, including 0 from a missing key, is ignored.
                    if (PlayerPrefs.GetInt("point") == 7)
                    {
                    // menucard_showing is called in every branch before or after the visibility
                    // changes, so keep it in each branch when editing.
                    FindObjectOfType<playerController>().menucard_showing();
                        // Every element of points is deactivated here, points[10] included.
                        // Turning points[10] back on therefore has to come after this loop, or the
                        // loop would hide it again.
                        foreach (GameObject p in FindObjectOfType<playerController>().points)
                        {
                               
                            p.SetActive(false);
                        }
                        // texts must hold at least two elements for index 1 to exist.
                        FindObjectOfType<mainmanager>().boardtxt.text = FindObjectOfType<mainmanager>().texts[1].ToString();
                        // points must hold at least 11 elements for index 10 to exist.
                        FindObjectOfType<playerController>().points[10].SetActive(true);
                        // The look target becomes the transform of points[10], which is now the
                        // only active element of points.
                        FindObjectOfType<LookAtTargetController>().Target = FindObjectOfType<playerController>().points[10].transform;
                    }
        
            }

            // Selection 2 runs 3, then 8, then the finish. The else-if chain matters: the 3 branch
            // writes 8, and with plain ifs the 8 branch would match in the same call and finish at
            // once.
            if (PlayerPrefs.GetInt("selected") == 2)
            {
                if (PlayerPrefs.GetInt("point2") == 3)
                {
                    // The next step is written first, so it is already stored when
                    // menucard_showing and pointscreation run after it.
                    PlayerPrefs.SetInt("point2", 8);
                    // Save writes PlayerPrefs to disk right away, so the new step is kept even if
                    // the app stops before Unity saves on quit.
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point2") == 8)
                {
                    // Finishing stage for selection 2. The value stays 8, so re-entering any point
                    // object repeats these steps.
                    foreach (GameObject p in FindObjectOfType<playerController>().points)
                    {
                        p.SetActive(false);
                    }
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().points[10].SetActive(true);
                    FindObjectOfType<LookAtTargetController>().Target = FindObjectOfType<playerController>().points[10].transform;
                    FindObjectOfType<mainmanager>().boardtxt.text = FindObjectOfType<mainmanager>().texts[1].ToString();
                }

            }

            // Selection 3 runs 0, then 5, then 9, then the finish. Its first value is 0, which
            // GetInt also returns when "point3" was never written, so this sequence starts without
            // any prior setup.
            if (PlayerPrefs.GetInt("selected") == 3)
            {
                if (PlayerPrefs.GetInt("point3") == 0)
                {
                    // Traced: with "point3" missing, the first entry reads 0 and stores 5; the
                    // next reads 5 and stores 9. Only one step happens per entry because of the
                    // else-if chain.
                    PlayerPrefs.SetInt("point3", 5);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point3") == 5)
                {
                    PlayerPrefs.SetInt("point3", 9);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point3") == 9)
                {
                    // Third entry of the trace: 9 matches, so the finish runs, and "point3" stays
                    // 9 from then on.
                    foreach (GameObject p in FindObjectOfType<playerController>().points)
                    {
                        p.SetActive(false);
                    }
                    // Here points[10] is reactivated and targeted before menucard_showing is
                    // called, whereas selection 1 calls it before hiding anything.
                    FindObjectOfType<playerController>().points[10].SetActive(true);
                    FindObjectOfType<LookAtTargetController>().Target = FindObjectOfType<playerController>().points[10].transform;
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<mainmanager>().boardtxt.text = FindObjectOfType<mainmanager>().texts[1].ToString();
                }

            }

            // Selection 4 runs 2, then 5, then 7, then the finish. A missing key reads as 0 and
            // matches no stage, so nothing happens until "point4" holds 2, which no line here
            // writes.
            if (PlayerPrefs.GetInt("selected") == 4)
            {
                if (PlayerPrefs.GetInt("point4") == 2)
                {
                    PlayerPrefs.SetInt("point4", 5);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point4") == 5)
                {
                    PlayerPrefs.SetInt("point4", 7);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point4") == 7)
                {
                    foreach (GameObject p in FindObjectOfType<playerController>().points)
                    {
                        p.SetActive(false);
                    }
                    FindObjectOfType<playerController>().points[10].SetActive(true);
                    FindObjectOfType<LookAtTargetController>().Target = FindObjectOfType<playerController>().points[10].transform;
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<mainmanager>().boardtxt.text = FindObjectOfType<mainmanager>().texts[1].ToString();
                }

            }

            // Selection 5 runs 2, then 4, then 1, then the finish. The order comes from the chain,
            // not from the size of the values, so the final value 1 is smaller than the first.
            if (PlayerPrefs.GetInt("selected") == 5)
            {
                if (PlayerPrefs.GetInt("point5") == 2)
                {
                    PlayerPrefs.SetInt("point5", 4);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point5") == 4)
                {
                    PlayerPrefs.SetInt("point5", 1);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point5") == 1)
                {
                    foreach (GameObject p in FindObjectOfType<playerController>().points)
                    {
                        p.SetActive(false);
                    }
                    FindObjectOfType<playerController>().points[10].SetActive(true);
                    FindObjectOfType<LookAtTargetController>().Target = FindObjectOfType<playerController>().points[10].transform;
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<mainmanager>().boardtxt.text = FindObjectOfType<mainmanager>().texts[1].ToString();
                }

            }

            // Selection 6 has three moves: 6, then 2, then 7, then 1, then the finish. Until
            // "point6" holds 6 a missing key reads 0 and no stage matches.
            if (PlayerPrefs.GetInt("selected") == 6)
            {
                if (PlayerPrefs.GetInt("point6") == 6)
                {
                    PlayerPrefs.SetInt("point6", 2);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point6") == 2)
                {
                    PlayerPrefs.SetInt("point6", 7);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point6") == 7)
                {
                    // Writing 1 sets up the finishing branch just below, but the else-if keeps it
                    // from running until the next entry.
                    PlayerPrefs.SetInt("point6", 1);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point6") == 1)
                {
                    foreach (GameObject p in FindObjectOfType<playerController>().points)
                    {
                        p.SetActive(false);
                    }
                    FindObjectOfType<playerController>().points[10].SetActive(true);
                    FindObjectOfType<LookAtTargetController>().Target = FindObjectOfType<playerController>().points[10].transform;
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<mainmanager>().boardtxt.text = FindObjectOfType<mainmanager>().texts[1].ToString();
                }

            }

            // Selection 7 runs 1, then 3, then 5, then 8, then the finish.
            if (PlayerPrefs.GetInt("selected") == 7)
            {
                if (PlayerPrefs.GetInt("point7") == 1)
                {
                    PlayerPrefs.SetInt("point7", 3);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point7") == 3)
                {
                    PlayerPrefs.SetInt("point7", 5);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point7") == 5)
                {
                    PlayerPrefs.SetInt("point7", 8);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point7") == 8)
                {
                    foreach (GameObject p in FindObjectOfType<playerController>().points)
                    {
                        p.SetActive(false);
                    }
                    FindObjectOfType<playerController>().points[10].SetActive(true);
                    FindObjectOfType<LookAtTargetController>().Target = FindObjectOfType<playerController>().points[10].transform;
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<mainmanager>().boardtxt.text = FindObjectOfType<mainmanager>().texts[1].ToString();
                }

            }

            // Selection 8 runs 5, then 8, then 3, then 1, then the finish. Each stage tests the
            // stored value before this entry, so writing 8 in the first stage cannot trigger the
            // second stage in the same call.
            if (PlayerPrefs.GetInt("selected") == 8)
            {
                if (PlayerPrefs.GetInt("point8") == 5)
                {
                    PlayerPrefs.SetInt("point8", 8);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point8") == 8)
                {
                    PlayerPrefs.SetInt("point8", 3);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point8") == 3)
                {
                    PlayerPrefs.SetInt("point8", 1);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point8") == 1)
                {
                    foreach (GameObject p in FindObjectOfType<playerController>().points)
                    {
                        p.SetActive(false);
                    }
                    FindObjectOfType<playerController>().points[10].SetActive(true);
                    FindObjectOfType<LookAtTargetController>().Target = FindObjectOfType<playerController>().points[10].transform;
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<mainmanager>().boardtxt.text = FindObjectOfType<mainmanager>().texts[1].ToString();
                }

            }

            // Selection 9 runs 1, then 3, then 5, then 7, then the finish.
            if (PlayerPrefs.GetInt("selected") == 9)
            {
                if (PlayerPrefs.GetInt("point9") == 1)
                {
                    PlayerPrefs.SetInt("point9", 3);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point9") == 3)
                {
                    PlayerPrefs.SetInt("point9", 5);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point9") == 5)
                {
                    PlayerPrefs.SetInt("point9", 7);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point9") == 7)
                {
                    foreach (GameObject p in FindObjectOfType<playerController>().points)
                    {
                        p.SetActive(false);
                    }
                    FindObjectOfType<playerController>().points[10].SetActive(true);
                    FindObjectOfType<LookAtTargetController>().Target = FindObjectOfType<playerController>().points[10].transform;
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<mainmanager>().boardtxt.text = FindObjectOfType<mainmanager>().texts[1].ToString();
                }

            }

            // Selection 10 runs 2, then 4, then 6, then 8, then the finish.
            if (PlayerPrefs.GetInt("selected") == 10)
            {
                if (PlayerPrefs.GetInt("point10") == 2)
                {
                    PlayerPrefs.SetInt("point10", 4);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point10") == 4)
                {
                    PlayerPrefs.SetInt("point10", 6);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point10") == 6)
                {
                    PlayerPrefs.SetInt("point10", 8);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point10") == 8)
                {
                    foreach (GameObject p in FindObjectOfType<playerController>().points)
                    {
                        p.SetActive(false);
                    }
                    FindObjectOfType<playerController>().points[10].SetActive(true);
                    FindObjectOfType<LookAtTargetController>().Target = FindObjectOfType<playerController>().points[10].transform;
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<mainmanager>().boardtxt.text = FindObjectOfType<mainmanager>().texts[1].ToString();
                }

            }

            // Selection 11 uses the same values as selection 6: 6, then 2, then 7, then 1, then
            // the finish, but it keeps its own "point11" key.
            if (PlayerPrefs.GetInt("selected") == 11)
            {
                if (PlayerPrefs.GetInt("point11") == 6)
                {
                    PlayerPrefs.SetInt("point11", 2);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point11") == 2)
                {
                    PlayerPrefs.SetInt("point11", 7);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point11") == 7)
                {
                    PlayerPrefs.SetInt("point11", 1);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point11") == 1)
                {
                    foreach (GameObject p in FindObjectOfType<playerController>().points)
                    {
                        p.SetActive(false);
                    }
                    FindObjectOfType<playerController>().points[10].SetActive(true);
                    FindObjectOfType<LookAtTargetController>().Target = FindObjectOfType<playerController>().points[10].transform;
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<mainmanager>().boardtxt.text = FindObjectOfType<mainmanager>().texts[1].ToString();
                }

            }

            // Dish 12 moves 1, 3, 5, 8, then the final target.
            if (PlayerPrefs.GetInt("selected") == 12)
            {
                if (PlayerPrefs.GetInt("point12") == 1)
                {
                    PlayerPrefs.SetInt("point12", 3);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point12") == 3)
                {
                    PlayerPrefs.SetInt("point12", 5);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point12") == 5)
                {
                    PlayerPrefs.SetInt("point12", 8);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point12") == 8)
                {
                    // Finishing stage for selection 12. The value stays 8, so every later entry
                    // repeats it.
                    foreach (GameObject p in FindObjectOfType<playerController>().points)
                    {
                        p.SetActive(false);
                    }
                    FindObjectOfType<playerController>().points[10].SetActive(true);
                    FindObjectOfType<LookAtTargetController>().Target = FindObjectOfType<playerController>().points[10].transform;
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<mainmanager>().boardtxt.text = FindObjectOfType<mainmanager>().texts[1].ToString();
                }

            }

            // Selection 13 runs 5, then 3, then 8, then 1, then the finish.
            if (PlayerPrefs.GetInt("selected") == 13)
            {
                if (PlayerPrefs.GetInt("point13") == 5)
                {
                    PlayerPrefs.SetInt("point13", 3);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point13") == 3)
                {
                    PlayerPrefs.SetInt("point13", 8);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point13") == 8)
                {
                    PlayerPrefs.SetInt("point13", 1);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point13") == 1)
                {
                    foreach (GameObject p in FindObjectOfType<playerController>().points)
                    {
                        p.SetActive(false);
                    }
                    FindObjectOfType<playerController>().points[10].SetActive(true);
                    FindObjectOfType<LookAtTargetController>().Target = FindObjectOfType<playerController>().points[10].transform;
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<mainmanager>().boardtxt.text = FindObjectOfType<mainmanager>().texts[1].ToString();
                }

            }

            // Selection 14 runs 1, then 3, then 5, then 7, then the finish.
            if (PlayerPrefs.GetInt("selected") == 14)
            {
                if (PlayerPrefs.GetInt("point14") == 1)
                {
                    PlayerPrefs.SetInt("point14", 3);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point14") == 3)
                {
                    PlayerPrefs.SetInt("point14", 5);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point14") == 5)
                {
                    PlayerPrefs.SetInt("point14", 7);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point14") == 7)
                {
                    foreach (GameObject p in FindObjectOfType<playerController>().points)
                    {
                        p.SetActive(false);
                    }
                    FindObjectOfType<playerController>().points[10].SetActive(true);
                    FindObjectOfType<LookAtTargetController>().Target = FindObjectOfType<playerController>().points[10].transform;
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<mainmanager>().boardtxt.text = FindObjectOfType<mainmanager>().texts[1].ToString();
                }

            }

            // Selection 15 runs 2, then 4, then 6, then 8, then the finish.
            if (PlayerPrefs.GetInt("selected") == 15)
            {
                if (PlayerPrefs.GetInt("point15") == 2)
                {
                    PlayerPrefs.SetInt("point15", 4);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point15") == 4)
                {
                    PlayerPrefs.SetInt("point15", 6);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point15") == 6)
                {
                    PlayerPrefs.SetInt("point15", 8);
                    PlayerPrefs.Save();
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<playerController>().pointscreation();
                }
                else if (PlayerPrefs.GetInt("point15") == 8)
                {
                    foreach (GameObject p in FindObjectOfType<playerController>().points)
                    {
                        p.SetActive(false);
                    }
                    FindObjectOfType<playerController>().points[10].SetActive(true);
                    FindObjectOfType<LookAtTargetController>().Target = FindObjectOfType<playerController>().points[10].transform;
                    FindObjectOfType<playerController>().menucard_showing();
                    FindObjectOfType<mainmanager>().boardtxt.text = FindObjectOfType<mainmanager>().texts[1].ToString();
                }

            }

        }

        // This block does not depend on "selected" or on any step value.
        if (collision.gameObject.tag == "Player" && gameObject.tag == "making")
        {
            Debug.Log("makeup");
            // Every element of points is hidden before scene2_true is called.
            foreach (GameObject p in FindObjectOfType<playerController>().points)
            {
                p.SetActive(false);
            }
            FindObjectOfType<mainmanager>().scene2_true();
        }

        // This shows pickupBtn on entry. No exit block in this class hides it again.
        if (collision.gameObject.tag == "Player" && gameObject.tag == "pickup")
        {
            Debug.Log("pickup");
            FindObjectOfType<playerController>().pickupBtn.SetActive(true);
        }

        // Tags "drop1" to "drop10" map to dropBtns[0] to dropBtns[9]; for example, "drop4" shows
        // dropBtns[3]. dropBtns must therefore hold at least 10 elements. Entering a second zone
        // while still inside a first leaves both buttons shown.
        if (collision.gameObject.tag == "Player" && gameObject.tag == "drop1")
        {

            FindObjectOfType<playerController>().dropBtns[0].SetActive(true);
            // pt is overwritten on every entry, so after overlapping zones it holds the zone
            // entered last.
            FindObjectOfType<playerController>().pt = this.gameObject;
        }

        if (collision.gameObject.tag == "Player" && gameObject.tag == "drop2")
        {
            FindObjectOfType<playerController>().dropBtns[1].SetActive(true);
            FindObjectOfType<playerController>().pt = this.gameObject;
        }

        if (collision.gameObject.tag == "Player" && gameObject.tag == "drop3")
        {
            FindObjectOfType<playerController>().dropBtns[2].SetActive(true);
            FindObjectOfType<playerController>().pt = this.gameObject;
        }

        if (collision.gameObject.tag == "Player" && gameObject.tag == "drop4")
        {
            FindObjectOfType<playerController>().dropBtns[3].SetActive(true);
            FindObjectOfType<playerController>().pt = this.gameObject;
        }

        if (collision.gameObject.tag == "Player" && gameObject.tag == "drop5")
        {
            FindObjectOfType<playerController>().dropBtns[4].SetActive(true);

            FindObjectOfType<playerController>().pt = this.gameObject;
        }

        if (collision.gameObject.tag == "Player" && gameObject.tag == "drop6")
        {
            FindObjectOfType<playerController>().dropBtns[5].SetActive(true);
            FindObjectOfType<playerController>().pt = this.gameObject;
        }

        if (collision.gameObject.tag == "Player" && gameObject.tag == "drop7")
        {
            FindObjectOfType<playerController>().dropBtns[6].SetActive(true);
            FindObjectOfType<playerController>().pt = this.gameObject;
        }

        if (collision.gameObject.tag == "Player" && gameObject.tag == "drop8")
        {
            FindObjectOfType<playerController>().dropBtns[7].SetActive(true);
            FindObjectOfType<playerController>().pt = this.gameObject;
        }

        if (collision.gameObject.tag == "Player" && gameObject.tag == "drop9")
        {
            FindObjectOfType<playerController>().dropBtns[8].SetActive(true);
            FindObjectOfType<playerController>().pt = this.gameObject;
        }

        if (collision.gameObject.tag == "Player" && gameObject.tag == "drop10")
        {
            FindObjectOfType<playerController>().dropBtns[9].SetActive(true);
            FindObjectOfType<playerController>().pt = this.gameObject;
        }

        // This shows dropTrayBtn. Nothing in OnTriggerExit hides it again.
        if (collision.gameObject.tag == "Player" && gameObject.tag == "back")
        {
            FindObjectOfType<playerController>().dropTrayBtn.SetActive(true);
        }

        // LoadScene with an int uses the build index, so Build Settings must contain a scene at
        // index 5. The default single mode unloads the current scene, along with every trigger
        // object that uses this class.
        if (collision.gameObject.tag == "Player" && gameObject.tag == "counter")
        {
           SceneManager.LoadScene(5);
        }

    }

     /// <summary>
     /// Unity calls this when a collider leaves the trigger. Only drop-related tags are handled
     /// here; leaving any other tagged object changes nothing.
     /// </summary>
     private void OnTriggerExit(Collider collision)
     {
        // The "drop" tag controls the single dropBtn, which is separate from the dropBtns array
        // shown by "drop1" to "drop10".
        if (collision.gameObject.tag == "Player" && gameObject.tag == "drop")
        {
            FindObjectOfType<playerController>().dropBtn.SetActive(false);
        }

        // Leaving any numbered drop zone hides every button in dropBtns, not only the one that
        // zone showed. pt is not cleared, so it still holds the zone last entered.
        if (collision.gameObject.tag == "Player" && gameObject.tag == "drop1")
        {
            foreach (GameObject d in FindObjectOfType<playerController>().dropBtns)
            {
                d.SetActive(false);
            }
        }

        if (collision.gameObject.tag == "Player" && gameObject.tag == "drop2")
        {
            foreach (GameObject d in FindObjectOfType<playerController>().dropBtns)
            {
                d.SetActive(false);
            }
        }

        if (collision.gameObject.tag == "Player" && gameObject.tag == "drop3")
        {
            foreach (GameObject d in FindObjectOfType<playerController>().dropBtns)
            {
                d.SetActive(false);
            }
        }

        if (collision.gameObject.tag == "Player" && gameObject.tag == "drop4")
        {
            foreach (GameObject d in FindObjectOfType<playerController>().dropBtns)
            {
                d.SetActive(false);
            }
        }

        if (collision.gameObject.tag == "Player" && gameObject.tag == "drop5")
        {
            foreach (GameObject d in FindObjectOfType<playerController>().dropBtns)
            {
                d.SetActive(false);
            }
        }

        if (collision.gameObject.tag == "Player" && gameObject.tag == "drop6")
        {
            foreach (GameObject d in FindObjectOfType<playerController>().dropBtns)
            {
                d.SetActive(false);
            }
        }

        if (collision.gameObject.tag == "Player" && gameObject.tag == "drop7")
        {
            foreach (GameObject d in FindObjectOfType<playerController>().dropBtns)
            {
                d.SetActive(false);
            }
        }

        if (collision.gameObject.tag == "Player" && gameObject.tag == "drop8")
        {
            foreach (GameObject d in FindObjectOfType<playerController>().dropBtns)
            {
                d.SetActive(false);
            }
        }

        if (collision.gameObject.tag == "Player" && gameObject.tag == "drop9")
        {
            foreach (GameObject d in FindObjectOfType<playerController>().dropBtns)
            {
                d.SetActive(false);
            }
        }

        // This uses the same hide-all loop as the other numbered zones, so any overlapping zone's
        // button is hidden as well.
        if (collision.gameObject.tag == "Player" && gameObject.tag == "drop10")
        {
            foreach (GameObject d in FindObjectOfType<playerController>().dropBtns)
            {
                d.SetActive(false);
            }
        }

    }
}
