/*
 * Moves a player character from two joystick values and walks it through one delivery: show a
 * start marker, pick up a tray, drop items at numbered spots, then return to a counter. Update
 * runs every frame: it eases the camera toward a target and calls PlayerMovement, which picks
 * translations and animations by whether Tray is shown. The level number in PlayerPrefs "selected"
 * links the steps. pointscreation and pickup use it to choose which markers and drop spots appear,
 * and dropDeal uses it to decide how many drops finish the round. The expected order is pickup,
 * then dropDeal once per drop, then droptray, with counter_check counting drops across those
 * calls.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class playerController : MonoBehaviour
{
    public GameObject orderlist;
    public GameObject player;
    /// <summary>
    /// Joystick values that PlayerMovement only reads, never writes. Positive axisY is forward and
    /// positive axisX is right, and several branches split at 0.5.
    /// </summary>
    public float axisX;
    public float axisY;
    /// <summary>
    /// Start markers. At most one is shown at a time, chosen by level.
    /// </summary>
    public GameObject[] points;
    public GameObject[] drop;
    public GameObject Tray;
    public GameObject pickupBtn;
    public GameObject dropBtn;
    public GameObject pt;
    /// <summary>
    /// Transform the camera moves toward every frame in Update.
    /// </summary>
    public Transform targett;
    public GameObject cam;
    public GameObject[] dropBtns;
    public GameObject[] TrayDrop;
    /// <summary>
    /// Number of dropDeal calls. It only goes up in this class, and dropDeal compares it with a
    /// per-level target.
    /// </summary>
    public int counter_check;
    public GameObject backPoint;
    public GameObject counterPoint;
    public GameObject dropTrayBtn;
    public GameObject[] red_deal;
    public GameObject menucard;
    public GameObject[] tray_itemss;

    /// <summary>
    /// Each L array lists indices into drop for the level with the same number in PlayerPrefs
    /// "selected". Lengths are 1, 2, then 3 for L3–L5 and 4 for L6–L15, which match the
    /// counter_check targets in dropDeal. The largest index is 9, so drop needs at least ten
    /// elements.
    /// </summary>
    int[] L1 =
        {
            7
        };
    int[] L2 =
        {
            3, 8
        };
    int[] L3 =
        {
            0, 5, 9
        };
    int[] L4 =
        {
            2, 5, 7
        };
    int[] L5 =
        {
            2, 4, 1
        };
    int[] L6 =
        {
            6, 2, 7, 1
        };
    int[] L7 =
        {
            1, 3, 5, 8
        };
    int[] L8 =
        {
            5, 3, 8, 1
        };
    int[] L9 =
        {
            1, 3, 5, 7
        };
    int[] L10 =
        {
            2, 4, 6, 8
        };
    int[] L11 =
        {
            6, 2, 7, 1
        };
    int[] L12 =
        {
            1, 3, 5, 8
        };
    int[] L13 =
        {
            5, 3, 8, 1
        };
    int[] L14 =
        {
            1, 3, 5, 7
        };
    int[] L15 =
        {
            2, 4, 6, 8
        };

    /// <summary>
    /// Hides every marker first, so if pointscreation matches no level, none stays visible.
    /// </summary>
    void Start()
    {
        foreach (GameObject p in points)
        {
            p.SetActive(false);
        }
        pointscreation();

    }

    void Update()
    {
        // MoveTowards caps each step at 55 units per second times the frame time. At 60 fps that
        // is about 0.92 units per frame, and the camera snaps onto the target once it is closer
        // than that.
        cam.transform.position = Vector3.MoveTowards(cam.transform.position,targett.transform.position,55 * Time.deltaTime);
		PlayerMovement ();
		
    }

    /// <summary>
    /// Local-space movement at up to 1 unit per second at full deflection. The ifs are independent,
    /// so several can run in one frame, and the last Play call sets the animation. Input that
    /// matches no branch, such as axisX 0.7 with axisY 0.3 without the tray, neither moves the
    /// player nor changes the animation.
    /// </summary>
    void PlayerMovement(){
		//PICKUP NORMAL MOVEMENT
		if (!Tray.active) {

			// walking in forward offset
			if (axisY > 0 && axisX == 0) {				
				player.transform.Translate (Vector3.forward * axisY * Time.deltaTime * 1f);
				player.GetComponent<Animation> ().Play ("Walking");
			
			} 
			//offsets for walking in forward and backright and left dirction

			if (axisY < 0.5 && axisX < 0.5 && axisY > 0 && axisX > 0) {
				
				// Only the diagonal with both axes between 0 and 0.5 lands here. For 0.3, 0.3 the
				// player moves forward 0.3 units per second.
				player.transform.Translate (Vector3.forward * axisX * Time.deltaTime * 1f);
				player.GetComponent<Animation> ().Play ("Walking");
			}
					
			//walking in right offset
			if (axisX > 0 && axisY == 0) {
				Debug.Log ("right");
				player.transform.Translate (Vector3.right * axisX * Time.deltaTime * 1f);			
				player.GetComponent<Animation> ().Play ("Right Strafe Walking");
			}

			//walking in left offset
			if (axisX < 0 && axisY == 0) {
				Debug.Log ("left");
				// axisX is negative here, so -axisX gives a positive distance along Vector3.left.
				player.transform.Translate (Vector3.left * -axisX * Time.deltaTime * 1f);			
				player.GetComponent<Animation> ().Play ("Left Strafe Walking");
			}

			//walking backward joystick offset
			if (axisY < 0) {
				Debug.Log ("back");
				player.transform.Translate (Vector3.back * -axisY * Time.deltaTime * 1f);			
				player.GetComponent<Animation> ().Play ("Walking Backward");
			}




			//Right Offset
			if (axisX > 0.5f && axisY > 0.5f) {
				// The two forward steps add up. For 0.7, 0.7 the player moves 0.35 + 0.35 = 0.7
				// units per second forward while the strafe animation plays.
				player.transform.Translate (Vector3.forward * axisX * Time.deltaTime * 0.5f);
				player.transform.Translate (Vector3.forward * axisY * Time.deltaTime * 0.5f);
				player.GetComponent<Animation> ().Play ("Right Strafe Walking");
			}
			if (axisX < -0.5 && axisY > 0.5) {
				player.transform.Translate (Vector3.forward * axisY * Time.deltaTime * 1f);
				player.GetComponent<Animation> ().Play ("Left Strafe Walking");
			}



			//pick up idle
			if (axisX == 0 && axisY == 0) {			
				player.GetComponent<Animation> ().Play ("Idle");
			}

			//PICKUP WALKING MOVEMENT
		} else if (Tray.active) {	
			// Tray-carrying mode. Every moving branch plays "pickup_walk", and zero input plays
			// "pickup".
			if (axisX > 0 && axisY > 0) {
				// The forward step is axisX + axisY with no halving. For 0.5, 0.5 that is 1 unit
				// per second.
				player.transform.Translate (Vector3.forward * axisX * Time.deltaTime * 1f);
				player.transform.Translate (Vector3.forward * axisY * Time.deltaTime * 1f);
				player.GetComponent<Animation> ().Play ("pickup_walk");
			}
			if (axisX < 0 && axisY > 0) {
				player.transform.Translate (Vector3.forward * axisY * Time.deltaTime * 1f);
				player.GetComponent<Animation> ().Play ("pickup_walk");
			} 
			// Vector3.left times -axisX moves the player right by axisX.
			if (axisX > 0 && axisX <= 1 && axisY == 0) {
				player.transform.Translate (Vector3.left * -axisX * Time.deltaTime * 1f);				
				player.GetComponent<Animation> ().Play ("pickup_walk");
			}

			if (axisX < 0 && axisX < 1 && axisY == 0) {
				// axisX is negative, so Vector3.right times axisX moves the player left by
				// |axisX|.
				player.transform.Translate (Vector3.right * axisX * Time.deltaTime * 1f);
				player.GetComponent<Animation> ().Play ("pickup_walk");
			}

			if (axisY > 0 && axisX == 0) {
				player.transform.Translate (Vector3.forward * axisY * Time.deltaTime * 1f);
				player.GetComponent<Animation> ().Play ("pickup_walk");
			}

			if (axisY < 0) {
				player.transform.Translate (Vector3.back * -axisY * Time.deltaTime * 1f);				
				player.GetComponent<Animation> ().Play ("pickup_walk");
			}
			if (axisX == 0 && axisY == 0) {
				
				player.GetComponent<Animation> ().Play ("pickup");
			}		
		}

	}
	/// <summary>
	/// Reads the level from "selected" and shows the marker whose index is stored under the
	/// matching key: "point" for level 1, "point2" to "point15" after that. It also points
	/// LookAtTargetController at that marker. A missing key reads as 0, so marker 0 is used. A
	/// level outside 1–15 changes nothing.
	/// </summary>
	public void pointscreation(){
		if(PlayerPrefs.GetInt("selected") == 1)
		{			
			foreach (GameObject p in points)
			{
				p.SetActive(false);
			}
			// The stored index must be below points.Length.
			points [PlayerPrefs.GetInt ("point")].SetActive (true);
			FindObjectOfType<LookAtTargetController> ().Target = points [PlayerPrefs.GetInt ("point")].transform;
		}

		if (PlayerPrefs.GetInt ("selected") == 2) {		
			foreach (GameObject p in points)
			{
				p.SetActive(false);
			}
			points [PlayerPrefs.GetInt ("point2")].SetActive (true);
			FindObjectOfType<LookAtTargetController> ().Target = points [PlayerPrefs.GetInt ("point2")].transform;
		}

		if (PlayerPrefs.GetInt ("selected") == 3) {		
			foreach (GameObject p in points)
			{
				p.SetActive(false);
			}
			points [PlayerPrefs.GetInt ("point3")].SetActive (true);
			FindObjectOfType<LookAtTargetController> ().Target = points [PlayerPrefs.GetInt ("point3")].transform;			
		}

		if (PlayerPrefs.GetInt ("selected") == 4) {		
			foreach (GameObject p in points)
			{
				p.SetActive(false);
			}
			points [PlayerPrefs.GetInt ("point4")].SetActive (true);
			FindObjectOfType<LookAtTargetController> ().Target = points [PlayerPrefs.GetInt ("point4")].transform;			
		}
		if (PlayerPrefs.GetInt ("selected") == 5) {		
			foreach (GameObject p in points)
			{
				p.SetActive(false);
			}
			points [PlayerPrefs.GetInt ("point5")].SetActive (true);
			FindObjectOfType<LookAtTargetController> ().Target = points [PlayerPrefs.GetInt ("point5")].transform;			
		}
		if (PlayerPrefs.GetInt ("selected") == 6) {		
			foreach (GameObject p in points)
			{
				p.SetActive(false);
			}
			points [PlayerPrefs.GetInt ("point6")].SetActive (true);
			FindObjectOfType<LookAtTargetController> ().Target = points [PlayerPrefs.GetInt ("point6")].transform;			
		}
		if (PlayerPrefs.GetInt ("selected") == 7) {		
			foreach (GameObject p in points)
			{
				p.SetActive(false);
			}
			points [PlayerPrefs.GetInt ("point7")].SetActive (true);
			FindObjectOfType<LookAtTargetController> ().Target = points [PlayerPrefs.GetInt ("point7")].transform;			
		}
		if (PlayerPrefs.GetInt ("selected") == 8) {		
			foreach (GameObject p in points)
			{
				p.SetActive(false);
			}
			points [PlayerPrefs.GetInt ("point8")].SetActive (true);
			FindObjectOfType<LookAtTargetController> ().Target = points [PlayerPrefs.GetInt ("point8")].transform;			
		}
		if (PlayerPrefs.GetInt ("selected") == 9) {		
			foreach (GameObject p in points)
			{
				p.SetActive(false);
			}
			points [PlayerPrefs.GetInt ("point9")].SetActive (true);
			FindObjectOfType<LookAtTargetController> ().Target = points [PlayerPrefs.GetInt ("point9")].transform;			
		}
		if (PlayerPrefs.GetInt ("selected") == 10) {		
			foreach (GameObject p in points)
			{
				p.SetActive(false);
			}
			points [PlayerPrefs.GetInt ("point10")].SetActive (true);
			FindObjectOfType<LookAtTargetController> ().Target = points [PlayerPrefs.GetInt ("point10")].transform;			
		}
		if (PlayerPrefs.GetInt ("selected") == 11) {		
			foreach (GameObject p in points)
			{
				p.SetActive(false);
			}
			points [PlayerPrefs.GetInt ("point11")].SetActive (true);
			FindObjectOfType<LookAtTargetController> ().Target = points [PlayerPrefs.GetInt ("point11")].transform;			
		}
		if (PlayerPrefs.GetInt ("selected") == 12) {		
			foreach (GameObject p in points)
			{
				p.SetActive(false);
			}
			points [PlayerPrefs.GetInt ("point12")].SetActive (true);
			FindObjectOfType<LookAtTargetController> ().Target = points [PlayerPrefs.GetInt ("point12")].transform;			
		}
		if (PlayerPrefs.GetInt ("selected") == 13) {		
			foreach (GameObject p in points)
			{
				p.SetActive(false);
			}
			points [PlayerPrefs.GetInt ("point13")].SetActive (true);
			FindObjectOfType<LookAtTargetController> ().Target = points [PlayerPrefs.GetInt ("point13")].transform;			
		}
		if (PlayerPrefs.GetInt ("selected") == 14) {		
			foreach (GameObject p in points)
			{
				p.SetActive(false);
			}
			points [PlayerPrefs.GetInt ("point14")].SetActive (true);
			FindObjectOfType<LookAtTargetController> ().Target = points [PlayerPrefs.GetInt ("point14")].transform;			
		}
		if (PlayerPrefs.GetInt ("selected") == 15) {		
			foreach (GameObject p in points)
			{
				p.SetActive(false);
			}
			points [PlayerPrefs.GetInt ("point15")].SetActive (true);
			FindObjectOfType<LookAtTargetController> ().Target = points [PlayerPrefs.GetInt ("point15")].transform;			
		}


    }

    /// <summary>
    /// Shows orderlist for half a second. If order_listing is called again within that time, the
    /// earlier coroutine hides the list before the later one's half second ends.
    /// </summary>
    IEnumerator order_list_waiting()
    {
        orderlist.SetActive(true);
        yield return new WaitForSeconds(0.5f);
        orderlist.SetActive(false);
    }

    public void order_listing()
    {
        StartCoroutine(order_list_waiting());
    }

    /// <summary>
    /// Showing Tray switches PlayerMovement to its carrying branch and hides all markers. It then
    /// reveals the drop spots listed in the level's L array. For level 3, drop[0], drop[5] and
    /// drop[9] appear.
    /// </summary>
    public void pickup()
    {

		foreach (GameObject p in points) {
			p.SetActive (false);
		}
		Tray.SetActive(true);

		// Sets BikeCamera's distance field to 3 while the tray is carried.
		FindObjectOfType<BikeCamera> ().distance = 3f;
        pickupBtn.SetActive(false);
        if (PlayerPrefs.GetInt("selected") == 1)
        {

            for (int i = 0; i < L1.Length; i++)
            {
                drop[L1[i]].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("selected") == 2)
        {
            for (int i = 0; i < L2.Length; i++)
            {
                drop[L2[i]].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("selected") == 3)
        {
            for (int i = 0; i < L3.Length; i++)
            {
                drop[L3[i]].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("selected") == 4)
        {
            for (int i = 0; i < L4.Length; i++)
            {
                drop[L4[i]].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("selected") == 5)
        {
            for (int i = 0; i < L5.Length; i++)
            {
                drop[L5[i]].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("selected") == 6)
        {
            for (int i = 0; i < L6.Length; i++)
            {
                drop[L6[i]].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("selected") == 7)
        {
            for (int i = 0; i < L7.Length; i++)
            {
                drop[L7[i]].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("selected") == 8)
        {
            for (int i = 0; i < L8.Length; i++)
            {
                drop[L8[i]].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("selected") == 9)
        {
            for (int i = 0; i < L9.Length; i++)
            {
                drop[L9[i]].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("selected") == 10)
        {
            for (int i = 0; i < L10.Length; i++)
            {
                drop[L10[i]].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("selected") == 11)
        {
            for (int i = 0; i < L11.Length; i++)
            {
                drop[L11[i]].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("selected") == 12)
        {
            for (int i = 0; i < L12.Length; i++)
            {
                drop[L12[i]].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("selected") == 13)
        {
            for (int i = 0; i < L13.Length; i++)
            {
                drop[L13[i]].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("selected") == 14)
        {
            for (int i = 0; i < L14.Length; i++)
            {
                drop[L14[i]].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("selected") == 15)
        {
            for (int i = 0; i < L15.Length; i++)
            {
                drop[L15[i]].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Shows tray item num and hides all drop buttons and pt, then counts the drop. When
    /// counter_check reaches the level's target, the tray items hide and the look target and board
    /// text move to backPoint. The targets are 1 for level 1, 2 for level 2, 3 for levels 3–5 and 4
    /// above 5.
    /// </summary>
    public void dropDeal(int num)
    {
        counter_check++;
        Debug.Log("drop items");
        // num must be a valid index into TrayDrop.
        TrayDrop[num].SetActive(true);
        foreach (GameObject d in dropBtns)
        {
            d.SetActive(false);
        } 
        pt.SetActive(false);


        // Level 1 is the only level that also shows mainmanager's arow. Its check stands apart
        // from the chain below, which never matches level 1.
        if (PlayerPrefs.GetInt("selected") == 1)
        {
            if (counter_check == 1)
            {
                Debug.Log("go to counter");
    			foreach (GameObject t in tray_itemss)
    			{
    				t.SetActive(false);
    			}

                backPoint.SetActive(true);

                FindObjectOfType<mainmanager>().arow.SetActive(true);
                FindObjectOfType<LookAtTargetController>().Target = backPoint.transform;
                // Board text comes from mainmanager.texts[3], so texts needs at least four entries
                // here. droptray uses texts[4].
                FindObjectOfType<mainmanager>().boardtxt.text = FindObjectOfType<mainmanager>().texts[3].ToString();
            }
        } 

		if(PlayerPrefs.GetInt("selected") == 2){
			if(counter_check == 2){
				Debug.Log("go to counter");
				foreach (GameObject t in tray_itemss)
				{
					t.SetActive(false);
				}

				backPoint.SetActive(true);
                FindObjectOfType<LookAtTargetController>().Target = backPoint.transform;
                FindObjectOfType<mainmanager>().boardtxt.text = FindObjectOfType<mainmanager>().texts[3].ToString();
            }

			// For Three Dics

		}else if(PlayerPrefs.GetInt("selected") >= 3 && PlayerPrefs.GetInt("selected") <= 5 ){
			if(counter_check == 3){
				Debug.Log("go to counter");
				foreach (GameObject t in tray_itemss)
				{
					t.SetActive(false);
				}

				backPoint.SetActive(true);
                FindObjectOfType<LookAtTargetController>().Target = backPoint.transform;
                FindObjectOfType<mainmanager>().boardtxt.text = FindObjectOfType<mainmanager>().texts[3].ToString();
            }
			//For Four dics and more
		}else if(PlayerPrefs.GetInt("selected") > 5){
			if(counter_check == 4){
				Debug.Log("go to counter");
				foreach (GameObject t in tray_itemss)
				{
					t.SetActive(false);
				}

				backPoint.SetActive(true);
                FindObjectOfType<LookAtTargetController>().Target = backPoint.transform;
                FindObjectOfType<mainmanager>().boardtxt.text = FindObjectOfType<mainmanager>().texts[3].ToString();
            }
        }

    }


    /// <summary>
    /// Ends carrying. Hiding Tray returns PlayerMovement to its normal branch, and the look target
    /// and board text move from backPoint to counterPoint.
    /// </summary>
    public void droptray()
    {
        Tray.SetActive(false);
        backPoint.SetActive(false);
        dropTrayBtn.SetActive(false);

        //back camera to the counter
        counterPoint.SetActive(true);

        FindObjectOfType<mainmanager>().boardtxt.text = FindObjectOfType<mainmanager>().texts[4].ToString();
        FindObjectOfType<LookAtTargetController>().Target = counterPoint.transform;

    }

    /// <summary>
    /// Every 0.2 s lights one random red_deal box and hides the others. It restarts itself while
    /// the menu card is shown, so each chain ends once the menu card hides.
    /// </summary>
    IEnumerator reddealbox()
    {
        yield return new WaitForSeconds(0.2f);
        foreach(GameObject r in red_deal){
            r.SetActive(false);
        }
        // Random.Range with int arguments excludes the upper bound, so the index runs from 0 to
        // red_deal.Length - 1.
        red_deal[Random.Range(0, red_deal.Length)].SetActive(true);        
        // The check runs after the box is lit. The box lit on the tick after menucard hides stays
        // on, because nothing in this class turns it off.
        if (menucard.active)
        {
            StartCoroutine(reddealbox());
        }
    }


    /// <summary>
    /// Shows the menu card for 2.5 s and starts the red_deal flashing chain, which lights roughly a
    /// dozen boxes in that time. Calling menucard_showing again while the card is up starts a
    /// second chain alongside the first.
    /// </summary>
    IEnumerator menucard_waiting(){


        menucard.SetActive(true);
        StartCoroutine(reddealbox());
        yield return new WaitForSeconds(2.5f);
        menucard.SetActive(false);
    }

    public void menucard_showing(){
        StartCoroutine(menucard_waiting());
    }


}
