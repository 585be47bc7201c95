/*
 * Moves the boat one bank east or west, keeps the shared GlobelValue bank lists and counters in
 * step, then checks every bank for a losing mix of characters. MovetoLeft and MovetoRight fire the
 * boat, camera and rider animations, move each named rider between westcoastobject,
 * centercoastobject and eastcoastobject, and shift its Objcoastno and then boatcoastno by one.
 * They finish by calling CheckConditionGame, activatebut and ScrollDisable in that order. All game
 * state lives in static GlobelValue fields, so the three lists must agree with the Objcoastno
 * values for the loss checks to look at the right banks.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runs the boat trips and bank bookkeeping. boatcoastno is the boat's bank: 0 west, 1 centre, 2
/// east. Objcoastno1 to Objcoastno8 hold each character's bank on the same scale. The characters
/// object1 to object8 appear in the bank lists as w1, m1, w2, m2, w3, m3, w4, m4, and are animated
/// by ob3 to ob10 in that order.
/// </summary>
public class BoatMovement : MonoBehaviour
{

    /// <summary>
    /// Gets MovetoEast on each eastward trip and MovetoWest on each westward one, before any rider
    /// trigger.
    /// </summary>
    public Animator ob1;
    /// <summary>
    /// Gets CameraForwad on eastward trips and CameraReverse on westward trips, after all rider
    /// triggers.
    /// </summary>
    public Animator ob2;
    /// <summary>
    /// Gets the same direction trigger as ob1, but only after the rider and camera triggers.
    /// </summary>
    public Animator buta;
    /// <summary>
    /// ob3 to ob10 get trigger names opposite to the trip direction: MovetoWest on eastward trips,
    /// MovetoEast on westward ones.
    /// </summary>
    public Animator ob3;
    public Animator ob4;
    public Animator ob5;
    public Animator ob6;
    public Animator ob7;
    public Animator ob8;
    public Animator ob9;
    public Animator ob10;
    /// <summary>
    /// Dark gets End and GameOveranim gets GameOver whenever CheckConditionGame finds a losing
    /// bank.
    /// </summary>
    public Animator Dark;
    public Animator GameOveranim;
    /// <summary>
    /// ScrollDisable leaves only one of these three bank views active, chosen by boatcoastno.
    /// </summary>
    public GameObject Eastob;
    public GameObject Westob;
    public GameObject Centerob;
    /// <summary>
    /// rebutn1 to rebutn6 are all set active after each trip by activatebut; this class never
    /// deactivates them.
    /// </summary>
    public GameObject rebutn1;
    public GameObject rebutn2;
    public GameObject rebutn3;
    public GameObject rebutn4;
    public GameObject rebutn5;
    public GameObject rebutn6;

    // Start is called before the first frame update
    void Start()
    {

        // Shows the view for the boat's starting bank with a zero-second wait; the same coroutine
        // runs with a one-second wait after each trip.
        StartCoroutine(ScrollDisable(0));

    }

    // Update is called once per frame
    void Update()
    {

    }

    // West to East
    public void MovetoLeft()
    {

        // Moves the boat one bank east and raises boatcoastno by one. A character travels only
        // when its Objcoastno equals boatcoastno and its onboat flag is set, so riders left on
        // another bank stay put.
        if (GlobelValue.isboattravel || GlobelValue.isboattravel2)
        {

            // When both isboattravel flags are false, the whole call is skipped, so no list
            // change, loss check or view switch happens. Otherwise the boat's animator gets its
            // trigger before any rider's.
            ob1.SetTrigger("MovetoEast");

            // --- W1 - 

            if (GlobelValue.boatcoastno == GlobelValue.Objcoastno1 && GlobelValue.onboat1)
            {
                // The animation trigger needs only the bank match and onboat1; the name test below
                // decides whether the bookkeeping follows.
                ob3.SetTrigger("MovetoWest");

                // A rider's lists and Objcoastno change only when it is named in objectname or
                // objectname2. An on-board rider named in neither is animated but keeps its
                // recorded bank.
                if (GlobelValue.objectname == "object1" || GlobelValue.objectname2 == "object1")
                {

                    // Eastward, bank 0 moves the name from the west list to the centre list and
                    // bank 1 moves it from centre to east; no other bank value changes a list.
                    // Example: w1 at 0 ends in centercoastobject with Objcoastno1 of 1.
                    if (GlobelValue.Objcoastno1 == 0)
                    {
                        GlobelValue.centercoastobject.Add("w1");
                        GlobelValue.westcoastobject.Remove("w1");
                    }
                    // Tested on the same unchanged Objcoastno1 as the bank-0 branch, because the
                    // increment comes after both; one call therefore moves a rider across at most
                    // one list.
                    if (GlobelValue.Objcoastno1 == 1)
                    {

                        GlobelValue.eastcoastobject.Add("w1");
                        GlobelValue.centercoastobject.Remove("w1");
                    }
                    // This rises in step with boatcoastno, so Objcoastno1 keeps matching the boat's
                    // bank on the next trip. Example: boat and w1 both at 0, both become 1.
                    GlobelValue.Objcoastno1++;
                }
            }

            // m1 block: same steps as w1, using ob4, onboat2, object2 and Objcoastno2.
            if (GlobelValue.boatcoastno == GlobelValue.Objcoastno2 && GlobelValue.onboat2)
            {
                // West to Center
                ob4.SetTrigger("MovetoWest");
                if (GlobelValue.objectname == "object2" || GlobelValue.objectname2 == "object2")
                {
                    if (GlobelValue.Objcoastno2 == 0)
                    {
                        GlobelValue.centercoastobject.Add("m1");
                        GlobelValue.westcoastobject.Remove("m1");
                    }

                    if (GlobelValue.Objcoastno2 == 1)
                    {

                        GlobelValue.eastcoastobject.Add("m1");
                        GlobelValue.centercoastobject.Remove("m1");
                    }

                    // The counter rises only inside the name test, so an unnamed rider keeps its
                    // old bank number while the boat moves on, and on the next trip it no longer
                    // matches boatcoastno.
                    GlobelValue.Objcoastno2++;

                }
            }


            // w2 block: ob5, onboat3, object3 and Objcoastno3.
            if (GlobelValue.boatcoastno == GlobelValue.Objcoastno3 && GlobelValue.onboat3)
            {
                // West to Center

                ob5.SetTrigger("MovetoWest");
                if (GlobelValue.objectname == "object3" || GlobelValue.objectname2 == "object3")
                {
                    if (GlobelValue.Objcoastno3 == 0)
                    {
                        GlobelValue.centercoastobject.Add("w2");
                        GlobelValue.westcoastobject.Remove("w2");
                    }

                    if (GlobelValue.Objcoastno3 == 1)
                    {

                        GlobelValue.eastcoastobject.Add("w2");
                        GlobelValue.centercoastobject.Remove("w2");
                    }

                    GlobelValue.Objcoastno3++;

                }
            }

            //For Monster
            if (GlobelValue.boatcoastno == GlobelValue.Objcoastno4 && GlobelValue.onboat4)
            {
                // West to Center

                ob6.SetTrigger("MovetoWest");
                // m2 block: ob6, onboat4, object4 and Objcoastno4; the name test and lists work as
                // for w1.
                if (GlobelValue.objectname == "object4" || GlobelValue.objectname2 == "object4")
                {
                    if (GlobelValue.Objcoastno4 == 0)
                    {
                        GlobelValue.centercoastobject.Add("m2");
                        GlobelValue.westcoastobject.Remove("m2");
                    }

                    if (GlobelValue.Objcoastno4 == 1)
                    {

                        GlobelValue.eastcoastobject.Add("m2");
                        GlobelValue.centercoastobject.Remove("m2");
                    }

                    GlobelValue.Objcoastno4++;

                }
            }

            // w3 block: ob7, onboat5, object5 and Objcoastno5.
            if (GlobelValue.boatcoastno == GlobelValue.Objcoastno5 && GlobelValue.onboat5)
            {
                // West to Center

                ob7.SetTrigger("MovetoWest");
                if (GlobelValue.objectname == "object5" || GlobelValue.objectname2 == "object5")
                {
                    if (GlobelValue.Objcoastno5 == 0)
                    {
                        GlobelValue.centercoastobject.Add("w3");
                        GlobelValue.westcoastobject.Remove("w3");
                    }

                    if (GlobelValue.Objcoastno5 == 1)
                    {

                        GlobelValue.eastcoastobject.Add("w3");
                        GlobelValue.centercoastobject.Remove("w3");
                    }

                    GlobelValue.Objcoastno5++;

                }
            }

            // m3 block: ob8, onboat6, object6 and Objcoastno6.
            if (GlobelValue.boatcoastno == GlobelValue.Objcoastno6 && GlobelValue.onboat6)
            {
                // West to Center
                ob8.SetTrigger("MovetoWest");
                if (GlobelValue.objectname == "object6" || GlobelValue.objectname2 == "object6")
                {
                    if (GlobelValue.Objcoastno6 == 0)
                    {
                        GlobelValue.centercoastobject.Add("m3");
                        GlobelValue.westcoastobject.Remove("m3");
                    }

                    if (GlobelValue.Objcoastno6 == 1)
                    {

                        GlobelValue.eastcoastobject.Add("m3");
                        GlobelValue.centercoastobject.Remove("m3");
                    }
                    GlobelValue.Objcoastno6++;

                }
            }

            // w4 block: ob9, onboat7, object7 and Objcoastno7.
            if (GlobelValue.boatcoastno == GlobelValue.Objcoastno7 && GlobelValue.onboat7)
            {
                // West to Center
                ob9.SetTrigger("MovetoWest");
                if (GlobelValue.objectname == "object7" || GlobelValue.objectname2 == "object7")
                {
                    if (GlobelValue.Objcoastno7 == 0)
                    {
                        GlobelValue.centercoastobject.Add("w4");
                        GlobelValue.westcoastobject.Remove("w4");
                    }

                    if (GlobelValue.Objcoastno7 == 1)
                    {

                        GlobelValue.eastcoastobject.Add("w4");
                        GlobelValue.centercoastobject.Remove("w4");
                    }

                    GlobelValue.Objcoastno7++;
                }

            }




            //For Monster
            if (GlobelValue.boatcoastno == GlobelValue.Objcoastno8 && GlobelValue.onboat8)
            {
                // West to Center

                ob10.SetTrigger("MovetoWest");
                // m4 block: ob10, onboat8, object8 and Objcoastno8; it is the last rider tested
                // before the boat's own bank changes.
                if (GlobelValue.objectname == "object8" || GlobelValue.objectname2 == "object8")
                {
                    if (GlobelValue.Objcoastno8 == 0)
                    {
                        GlobelValue.centercoastobject.Add("m4");
                        GlobelValue.westcoastobject.Remove("m4");
                    }

                    if (GlobelValue.Objcoastno8 == 1)
                    {

                        GlobelValue.eastcoastobject.Add("m4");
                        GlobelValue.centercoastobject.Remove("m4");
                    }

                    GlobelValue.Objcoastno8++;

                }
            }


            // Camera and buta triggers fire on every gated trip, whether or not any rider matched.
            ob2.SetTrigger("CameraForwad");
            buta.SetTrigger("MovetoEast");

            // Raised only after every rider test, because those tests compare each Objcoastno with
            // the bank the boat is leaving; raising it first would stop riders on that bank from
            // matching and leave them behind. Example: boat and m2 at 0, m2 on board and named:
            // Objcoastno4 becomes 1, then boatcoastno becomes 1.
            GlobelValue.boatcoastno++;

            // Runs after the lists are updated, so the loss check sees riders on the bank they
            // arrived at and the bank they left.
            CheckConditionGame();
            // Buttons are reactivated even when the check above has just triggered a game over.
            activatebut();
            // Switches views after one second; the coroutine reads boatcoastno when the wait ends,
            // by which time it has already been raised above.
            StartCoroutine(ScrollDisable(1));
            

        }
    }

    /// <summary>
    /// Example: boat at 2 with named rider w2 on board at 2. w2 moves from eastcoastobject to
    /// centercoastobject, Objcoastno3 drops to 1, boatcoastno drops to 1, and CheckConditionGame
    /// then tests the centre list with w2 in it.
    /// </summary>
    public void MovetoRight()
    {

        // Mirror of MovetoLeft. Moves the boat one bank west, lowering boatcoastno and each
        // matching rider's Objcoastno by one.
        if (GlobelValue.isboattravel || GlobelValue.isboattravel2)
        {

            // The boat gets MovetoWest here, while riders below get MovetoEast.
            ob1.SetTrigger("MovetoWest");

            // --- W1 - 
            if (GlobelValue.boatcoastno == GlobelValue.Objcoastno1 && GlobelValue.onboat1)
            {
                // As in MovetoLeft, the trigger needs only the bank match and onboat1, and the
                // name test gates the bookkeeping.
                ob3.SetTrigger("MovetoEast");
                if (GlobelValue.objectname == "object1" || GlobelValue.objectname2 == "object1")
                {
                    // Bank 2 is tested before bank 1 on the same unchanged value, so a rider
                    // leaving the east bank lands in the centre list and is not carried on to the
                    // west list in the same call.
                    if (GlobelValue.Objcoastno1 == 2)
                    {
                        GlobelValue.eastcoastobject.Remove("w1");
                        GlobelValue.centercoastobject.Add("w1");
                    }
                    // Westward, only banks 2 and 1 move list entries: 2 goes from east to centre,
                    // and 1 goes from centre to west. Example: w1 at 1 ends in westcoastobject
                    // with Objcoastno1 of 0.
                    if (GlobelValue.Objcoastno1 == 1)
                    {

                        // Here Add comes before Remove, the reverse of the bank-2 branch; the end
                        // contents are the same either way since two different lists are touched.
                        GlobelValue.westcoastobject.Add("w1");
                        GlobelValue.centercoastobject.Remove("w1");
                    }
                    // Lowered in step with boatcoastno, so this rider stays matched to the boat's
                    // bank.
                    GlobelValue.Objcoastno1--;

                }
            }

            // m1 block, mirrored: ob4, onboat2, object2 and Objcoastno2.
            if (GlobelValue.boatcoastno == GlobelValue.Objcoastno2 && GlobelValue.onboat2)
            {
                ob4.SetTrigger("MovetoEast");
                if (GlobelValue.objectname == "object2" || GlobelValue.objectname2 == "object2")
                {
                    if (GlobelValue.Objcoastno2 == 2)
                    {
                        GlobelValue.eastcoastobject.Remove("m1");
                        GlobelValue.centercoastobject.Add("m1");
                    }

                    if (GlobelValue.Objcoastno2 == 1)
                    {

                        GlobelValue.westcoastobject.Add("m1");
                        GlobelValue.centercoastobject.Remove("m1");
                    }

                    // Lowered after both branches, for the same single-move reason as in
                    // MovetoLeft.
                    GlobelValue.Objcoastno2--;

                }
            }


            // w2 block, mirrored: ob5, onboat3, object3 and Objcoastno3.
            if (GlobelValue.boatcoastno == GlobelValue.Objcoastno3 && GlobelValue.onboat3)
            {

                ob5.SetTrigger("MovetoEast");
                if (GlobelValue.objectname == "object3" || GlobelValue.objectname2 == "object3")
                {
                    if (GlobelValue.Objcoastno3 == 2)
                    {
                        GlobelValue.eastcoastobject.Remove("w2");
                        GlobelValue.centercoastobject.Add("w2");
                    }

                    if (GlobelValue.Objcoastno3 == 1)
                    {

                        GlobelValue.westcoastobject.Add("w2");
                        GlobelValue.centercoastobject.Remove("w2");
                    }

                    GlobelValue.Objcoastno3--;

                }
            }

            //For Monster
            if (GlobelValue.boatcoastno == GlobelValue.Objcoastno4 && GlobelValue.onboat4)
            {

                // m2 block, mirrored: ob6 gets MovetoEast, and Objcoastno4 drops by one when
                // object4 is named.
                ob6.SetTrigger("MovetoEast");
                if (GlobelValue.objectname == "object4" || GlobelValue.objectname2 == "object4")
                {
                    if (GlobelValue.Objcoastno4 == 2)
                    {
                        GlobelValue.eastcoastobject.Remove("m2");
                        GlobelValue.centercoastobject.Add("m2");
                    }

                    if (GlobelValue.Objcoastno4 == 1)
                    {

                        GlobelValue.westcoastobject.Add("m2");
                        GlobelValue.centercoastobject.Remove("m2");
                    }

                    GlobelValue.Objcoastno4--;

                }
            }
            // w3 block, mirrored: ob7, onboat5, object5 and Objcoastno5.
            if (GlobelValue.boatcoastno == GlobelValue.Objcoastno5 && GlobelValue.onboat5)
            {

                ob7.SetTrigger("MovetoEast");
                if (GlobelValue.objectname == "object5" || GlobelValue.objectname2 == "object5")
                {
                    if (GlobelValue.Objcoastno5 == 2)
                    {
                        GlobelValue.eastcoastobject.Remove("w3");
                        GlobelValue.centercoastobject.Add("w3");
                    }

                    if (GlobelValue.Objcoastno5 == 1)
                    {

                        GlobelValue.westcoastobject.Add("w3");
                        GlobelValue.centercoastobject.Remove("w3");
                    }

                    GlobelValue.Objcoastno5--;

                }
            }

            // m3 block, mirrored: ob8, onboat6, object6 and Objcoastno6.
            if (GlobelValue.boatcoastno == GlobelValue.Objcoastno6 && GlobelValue.onboat6)
            {
                ob8.SetTrigger("MovetoEast");
                if (GlobelValue.objectname == "object6" || GlobelValue.objectname2 == "object6")
                {
                    if (GlobelValue.Objcoastno6 == 2)
                    {
                        GlobelValue.eastcoastobject.Remove("m3");
                        GlobelValue.centercoastobject.Add("m3");
                    }

                    if (GlobelValue.Objcoastno6 == 1)
                    {

                        GlobelValue.westcoastobject.Add("m3");
                        GlobelValue.centercoastobject.Remove("m3");
                    }

                    GlobelValue.Objcoastno6--;

                }
            }
            // w4 block, mirrored: ob9, onboat7, object7 and Objcoastno7.
            if (GlobelValue.boatcoastno == GlobelValue.Objcoastno7 && GlobelValue.onboat7)
            {

                ob9.SetTrigger("MovetoEast");
                if (GlobelValue.objectname == "object7" || GlobelValue.objectname2 == "object7")
                {
                    if (GlobelValue.Objcoastno7 == 2)
                    {
                        GlobelValue.eastcoastobject.Remove("w4");
                        GlobelValue.centercoastobject.Add("w4");
                    }

                    if (GlobelValue.Objcoastno7 == 1)
                    {

                        GlobelValue.westcoastobject.Add("w4");
                        GlobelValue.centercoastobject.Remove("w4");
                    }

                    GlobelValue.Objcoastno7--;

                }
            }

            // m4 block, mirrored: ob10, onboat8, object8 and Objcoastno8.
            if (GlobelValue.boatcoastno == GlobelValue.Objcoastno8 && GlobelValue.onboat8)
            {

                ob10.SetTrigger("MovetoEast");
                if (GlobelValue.objectname == "object8" || GlobelValue.objectname2 == "object8")
                {
                    if (GlobelValue.Objcoastno8 == 2)
                    {
                        GlobelValue.eastcoastobject.Remove("m4");
                        GlobelValue.centercoastobject.Add("m4");
                    }

                    if (GlobelValue.Objcoastno8 == 1)
                    {

                        GlobelValue.westcoastobject.Add("m4");
                        GlobelValue.centercoastobject.Remove("m4");
                    }

                    // Last rider adjusted before the boat's own bank drops.
                    GlobelValue.Objcoastno8--;

                }
            }

            // CameraReverse and buta's MovetoWest fire after all rider tests, whether or not any
            // rider matched.
            ob2.SetTrigger("CameraReverse");
            buta.SetTrigger("MovetoWest");
            // Lowered only after all the rider tests, for the same reason boatcoastno is raised
            // last in MovetoLeft.
            GlobelValue.boatcoastno--;

            // Same follow-up order as MovetoLeft: loss check on the updated lists, then buttons,
            // then the one-second view switch using the lowered boatcoastno.
            CheckConditionGame();
            activatebut();
            StartCoroutine(ScrollDisable(1));
        }
    }

    /// <summary>
    /// After timed seconds, shows only the view for the boat's bank: 0 west, 1 centre, 2 east. Any
    /// other boatcoastno leaves all three views as they are.
    /// </summary>
    IEnumerator ScrollDisable(float timed)
    {
        // boatcoastno is read only after the wait, so a trip finished during the delay decides
        // which view is left on.
        yield return new WaitForSeconds(timed);
        // Example: an eastward trip from 0 leaves boatcoastno at 1, so one second later only
        // Centerob is active.
        if (GlobelValue.boatcoastno == 0)
        {
            Eastob.SetActive(false);
            Centerob.SetActive(false);
            Westob.SetActive(true);
        }
        else if (GlobelValue.boatcoastno == 1)
        {

            Eastob.SetActive(false);
            Westob.SetActive(false);
            Centerob.SetActive(true);
        }
        else if (GlobelValue.boatcoastno == 2)
        {

            Westob.SetActive(false);

            Centerob.SetActive(false);
            Eastob.SetActive(true);
        }
    }

    /// <summary>
    /// Called at the end of both trip methods; sets all six rebutn objects active and never hides
    /// any.
    /// </summary>
    public void activatebut()
    {
        rebutn1.SetActive(true);
        rebutn2.SetActive(true);
        rebutn3.SetActive(true);
        rebutn4.SetActive(true);
        rebutn5.SetActive(true);
        rebutn6.SetActive(true);


    }


    /// <summary>
    /// Looks for a loss on each bank list: a w character present without its same-numbered m, while
    /// any other m is on the same bank. The west list is tested first, then east, then centre, each
    /// for w1 to w4. No test returns early, so several hits in one call set the same triggers
    /// again. Example: a west bank holding w1 and m2 loses; a west bank holding w1, m1 and m2 does
    /// not, since m1 is there.
    /// </summary>
    public void CheckConditionGame()
    {
        // Only when w1 is here without m1 do m2, m3 and m4 count; each one found triggers the
        // game-over animations and sets TimePause false.
        if (GlobelValue.westcoastobject.Contains("w1") && !GlobelValue.westcoastobject.Contains("m1"))
        {
            // w1 is tested again here, but with the outer test passed, the outcome depends only on
            // m2.
            if (GlobelValue.westcoastobject.Contains("w1") && GlobelValue.westcoastobject.Contains("m2"))
            {
                // Dark gets End before GameOveranim gets GameOver; the same pair of triggers and
                // the TimePause change appear in every losing case.
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;

            }
            if (GlobelValue.westcoastobject.Contains("w1") && GlobelValue.westcoastobject.Contains("m3"))
            {
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;


            }
            if (GlobelValue.westcoastobject.Contains("w1") && GlobelValue.westcoastobject.Contains("m4"))
            {
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;

            }


        }


        // Same rule for w2 on the west bank, against m1, m3 and m4.
        if (GlobelValue.westcoastobject.Contains("w2") && !GlobelValue.westcoastobject.Contains("m2"))
        {
            if (GlobelValue.westcoastobject.Contains("w2") && GlobelValue.westcoastobject.Contains("m1"))
            {
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;

            }
            if (GlobelValue.westcoastobject.Contains("w2") && GlobelValue.westcoastobject.Contains("m3"))
            {
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;


            }
            if (GlobelValue.westcoastobject.Contains("w2") && GlobelValue.westcoastobject.Contains("m4"))
            {

                // Of all the game-over cases in this method, only this one also calls
                // Admanager.Instance.showvideo, between the Dark and GameOver triggers.
                Dark.SetTrigger("End");
                Admanager.Instance.showvideo();
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;

            }


        }

        // w3 on the west bank, against m1, m2 and m4.
        if (GlobelValue.westcoastobject.Contains("w3") && !GlobelValue.westcoastobject.Contains("m3"))
        {
            if (GlobelValue.westcoastobject.Contains("w3") && GlobelValue.westcoastobject.Contains("m1"))
            {
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;

            }
            if (GlobelValue.westcoastobject.Contains("w3") && GlobelValue.westcoastobject.Contains("m2"))
            {
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;


            }
            if (GlobelValue.westcoastobject.Contains("w3") && GlobelValue.westcoastobject.Contains("m4"))
            {
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;

            }

        }

        // w4 on the west bank, against m1, m2 and m3.
        if (GlobelValue.westcoastobject.Contains("w4") && !GlobelValue.westcoastobject.Contains("m4"))
        {
            if (GlobelValue.westcoastobject.Contains("w4") && GlobelValue.westcoastobject.Contains("m1"))
            {
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;

            }
            if (GlobelValue.westcoastobject.Contains("w4") && GlobelValue.westcoastobject.Contains("m2"))
            {
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;


            }
            if (GlobelValue.westcoastobject.Contains("w4") && GlobelValue.westcoastobject.Contains("m3"))
            {
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;

            }
        }


        //east
        if (GlobelValue.eastcoastobject.Contains("w1") && !GlobelValue.eastcoastobject.Contains("m1"))
        {
            // East list, with the same four pairs and outcomes as the west list; none of the east
            // cases calls showvideo.
            if (GlobelValue.eastcoastobject.Contains("w1") && GlobelValue.eastcoastobject.Contains("m2"))
            {
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;

            }
            if (GlobelValue.eastcoastobject.Contains("w1") && GlobelValue.eastcoastobject.Contains("m3"))
            {
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;


            }
            if (GlobelValue.eastcoastobject.Contains("w1") && GlobelValue.eastcoastobject.Contains("m4"))
            {
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;

            }


        }


        // w2 on the east bank, against m1, m3 and m4.
        if (GlobelValue.eastcoastobject.Contains("w2") && !GlobelValue.eastcoastobject.Contains("m2"))
        {
            if (GlobelValue.eastcoastobject.Contains("w2") && GlobelValue.eastcoastobject.Contains("m1"))
            {
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;

            }
            if (GlobelValue.eastcoastobject.Contains("w2") && GlobelValue.eastcoastobject.Contains("m3"))
            {
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;


            }
            if (GlobelValue.eastcoastobject.Contains("w2") && GlobelValue.eastcoastobject.Contains("m4"))
            {

                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;

            }


        }

        // w3 on the east bank, against m1, m2 and m4.
        if (GlobelValue.eastcoastobject.Contains("w3") && !GlobelValue.eastcoastobject.Contains("m3"))
        {
            if (GlobelValue.eastcoastobject.Contains("w3") && GlobelValue.eastcoastobject.Contains("m1"))
            {
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;

            }
            if (GlobelValue.eastcoastobject.Contains("w3") && GlobelValue.eastcoastobject.Contains("m2"))
            {
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;


            }
            if (GlobelValue.eastcoastobject.Contains("w3") && GlobelValue.eastcoastobject.Contains("m4"))
            {
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;

            }

        }

        // w4 on the east bank, against m1, m2 and m3.
        if (GlobelValue.eastcoastobject.Contains("w4") && !GlobelValue.eastcoastobject.Contains("m4"))
        {
            if (GlobelValue.eastcoastobject.Contains("w4") && GlobelValue.eastcoastobject.Contains("m1"))
            {
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;

            }
            if (GlobelValue.eastcoastobject.Contains("w4") && GlobelValue.eastcoastobject.Contains("m2"))
            {
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;


            }
            if (GlobelValue.eastcoastobject.Contains("w4") && GlobelValue.eastcoastobject.Contains("m3"))
            {
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;

            }
        }

        //center
        if (GlobelValue.centercoastobject.Contains("w1") && !GlobelValue.centercoastobject.Contains("m1"))
        {
            // Centre list, with the same four pairs and outcomes.
            if (GlobelValue.centercoastobject.Contains("w1") && GlobelValue.centercoastobject.Contains("m2"))
            {
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;

            }
            if (GlobelValue.centercoastobject.Contains("w1") && GlobelValue.centercoastobject.Contains("m3"))
            {
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;


            }
            if (GlobelValue.centercoastobject.Contains("w1") && GlobelValue.centercoastobject.Contains("m4"))
            {
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;

            }


        }


        // w2 in the centre, against m1, m3 and m4.
        if (GlobelValue.centercoastobject.Contains("w2") && !GlobelValue.centercoastobject.Contains("m2"))
        {
            if (GlobelValue.centercoastobject.Contains("w2") && GlobelValue.centercoastobject.Contains("m1"))
            {
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;

            }
            if (GlobelValue.centercoastobject.Contains("w2") && GlobelValue.centercoastobject.Contains("m3"))
            {
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;


            }
            if (GlobelValue.centercoastobject.Contains("w2") && GlobelValue.centercoastobject.Contains("m4"))
            {

                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;

            }


        }

        // w3 in the centre, against m1, m2 and m4.
        if (GlobelValue.centercoastobject.Contains("w3") && !GlobelValue.centercoastobject.Contains("m3"))
        {
            if (GlobelValue.centercoastobject.Contains("w3") && GlobelValue.centercoastobject.Contains("m1"))
            {
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;

            }
            if (GlobelValue.centercoastobject.Contains("w3") && GlobelValue.centercoastobject.Contains("m2"))
            {
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;


            }
            if (GlobelValue.centercoastobject.Contains("w3") && GlobelValue.centercoastobject.Contains("m4"))
            {
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;

            }

        }

        // w4 in the centre, against m1, m2 and m3; this is the last check, after which the method
        // ends whether or not any loss was found.
        if (GlobelValue.centercoastobject.Contains("w4") && !GlobelValue.centercoastobject.Contains("m4"))
        {
            if (GlobelValue.centercoastobject.Contains("w4") && GlobelValue.centercoastobject.Contains("m1"))
            {
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;

            }
            if (GlobelValue.centercoastobject.Contains("w4") && GlobelValue.centercoastobject.Contains("m2"))
            {
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;


            }
            if (GlobelValue.centercoastobject.Contains("w4") && GlobelValue.centercoastobject.Contains("m3"))
            {
                Dark.SetTrigger("End");
                GameOveranim.SetTrigger("GameOver");
                GlobelValue.TimePause = false;

            }
        }

    }
}
