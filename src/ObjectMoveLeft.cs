/*
 * Runs the boat crossings of a river-crossing puzzle that spans several scenes, with all puzzle
 * state held in static GlobelValue fields. Each frame, Update caches the Animators of the objects
 * named by GlobelValue.objectname and objectname2. MoveBoattoeast and MoveBoattowest then animate
 * the boat and both seats and move each seated item's tallies or list entries to the far bank,
 * picking the rule set by Application.loadedLevel. Next they flip the shared boat-side flags,
 * charge crossing time on levels 6, 8 and 9 and call CheckCondition, which fires the game-over
 * animators on a losing bank state. MyTimer plays the SandClock animator for a span scaled from
 * the last crossing cost.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One instance sits on each bank. The coast field and GlobelValue.coastname decide which instance
/// handles a crossing, so one button press moves the boat only once.
/// </summary>
public class ObjectMoveLeft : MonoBehaviour
{
    /// <summary>
    /// The bank name this component acts for. It is compared with GlobelValue.coastname, so it must
    /// be spelled "East" or "West" to match the values set in this class.
    /// </summary>
    public string coast;
    /// <summary>
    /// Animators of the items in seat 1 and seat 2. Update fills them, and the crossing methods
    /// drive them. They are not cleared when a seat empties, but that stale reference is harmless:
    /// a branch uses obj1 or obj2 only when the matching GlobelValue name equals one of the handled
    /// item names.
    /// </summary>
    private Animator obj1, obj2;
    /// <summary>
    /// Boatanim gets Movetoeast or Movetowest and but gets MoveEast or MoveWest on each crossing.
    /// GameOveranim and Dark get GameOver and End whenever CheckCondition finds a losing state.
    /// </summary>
    public Animator Boatanim, GameOveranim, Dark, but;
    /// <summary>
    /// Kept frozen (speed 0) except while a MyTimer coroutine is waiting, so it only visibly plays
    /// for the span of a timed crossing.
    /// </summary>
    public Animator SandClock;
    /// <summary>
    /// Per-frame copies of the two GlobelValue seat names. Only Update reads them, to decide
    /// whether a tag lookup is needed. The crossing methods read GlobelValue directly.
    /// </summary>
    private string seatname, seatname2;

    // Start is called before the first frame update
    void Start()
    {
        // Pauses the sand clock from the first frame. MyTimer is the only code here that sets its
        // speed above zero.
        SandClock.speed = 0;
        seatname = "none";
        seatname2 = "none";
    }

    // Update is called once per frame
    void Update()
    {
        // The seat names are re-read every frame because other code changes GlobelValue.objectname
        // and objectname2 while the scene runs. The Debug.Log calls write both names to the
        // console each frame.
        seatname = GlobelValue.objectname;
        Debug.Log("Place 1 " + seatname);

        seatname2 = GlobelValue.objectname2;
        Debug.Log("Place 2 " + seatname2);

        // A non-"none" seat name is used as a tag. It must be a defined tag on an active object
        // that has an Animator, or the lookup and GetComponent chain fails. A crossing started in
        // the same frame that a name changes, before this Update runs, would still see the earlier
        // obj1 or obj2.
        if (seatname != "none")
        {
            obj1 = GameObject.FindGameObjectWithTag(seatname).GetComponent<Animator>();
        }

        if (seatname2 != "none")
        {
            obj2 = GameObject.FindGameObjectWithTag(seatname2).GetComponent<Animator>();
        }

    }

    /// <summary>
    /// Sends the boat and its load from the West bank to the East bank. Seat 1 is handled first and
    /// seat 2 second, each with an independent chain of name tests, so an empty seat ("none")
    /// matches no branch and is skipped. Seat handling is followed by the side flip, the timer
    /// charge and finally CheckCondition.
    /// </summary>
    public void MoveBoattoeast()
    {
        // A crossing needs the boat to be on the west side (isboatcoastEW false), at least one
        // occupied seat flag, and this component's coast to match coastname. Without the coast
        // test, the component on the other bank would move the boat as well. The boat side is
        // flipped only at the end, so every branch below sees the pre-crossing state.
        if (GlobelValue.isboatcoastEW == false && (GlobelValue.isboattravel == true || GlobelValue.isboattravel2 == true) && coast == GlobelValue.coastname)
        {
            
            // The boat animation is triggered before any seat is examined, so it plays whenever
            // the guard passes, even when neither seat name matches a handled item.
            Boatanim.SetTrigger("Movetoeast");
            // Each seat-1 branch follows the same pattern: trigger the item's eastward clip on
            // obj1, apply the level-3 tally and the level-6/8/9 people counter, then apply the
            // per-level bookkeeping for that item.
            if (GlobelValue.objectname == "Thief1")
            {
                
                // obj1 must already be the Animator that Update found for the tag "Thief1".
                // Without a prior Update in which objectname was "Thief1", obj1 is null or belongs
                // to another item.
                obj1.SetTrigger("BoatMoveEast");
                // These two calls only change counters on their own levels (3, and 6, 8 or 9). On
                // every other level they do nothing, so calling them unconditionally is harmless.
                WestcostVal1Change();
                WestpeopleVal();

                // On level 2, Val1 and Val3 are the West and East tallies for Thief items, with
                // weights 3, 5 and 8 for Thief1 to Thief3. For example, Val1 16 and Val3 0 become
                // 13 and 3 after Thief1 crosses east.
                if (Application.loadedLevel == 2)
                {
                    GlobelValue.Val1 = GlobelValue.Val1 - 3;
                    GlobelValue.Val3 = GlobelValue.Val3 + 3;
                }
                if (Application.loadedLevel == 5)
                {
                    // On levels 5, 7 and 9 the banks are string collections rather than numbers.
                    // Moving an item means removing its key from westcoastobject and adding it to
                    // eastcoastobject. The same item name maps to a different key per level (here
                    // "m1", "w1" or "D1").
                    GlobelValue.westcoastobject.Remove("m1");
                    GlobelValue.eastcoastobject.Add("m1");
                }
                if (Application.loadedLevel == 7)
                {
                    GlobelValue.westcoastobject.Remove("w1");
                    GlobelValue.eastcoastobject.Add("w1");
                }
                if (Application.loadedLevel == 9)
                {
                    GlobelValue.westcoastobject.Remove("D1");
                    GlobelValue.eastcoastobject.Add("D1");
                }
            }

            // Thief2 has the same shape as Thief1 but with its own clip, a level-2 weight of 5 and
            // level keys "m2", "w2" and "F".
            if (GlobelValue.objectname == "Thief2")
            {
                obj1.SetTrigger("MovetoEast2");
                WestcostVal1Change();
                WestpeopleVal();
                if (Application.loadedLevel == 2)
                {
                    GlobelValue.Val1 = GlobelValue.Val1 - 5;
                    GlobelValue.Val3 = GlobelValue.Val3 + 5;
                }

                if (Application.loadedLevel == 5)
                {
                    GlobelValue.westcoastobject.Remove("m2");
                    GlobelValue.eastcoastobject.Add("m2");
                }
                if (Application.loadedLevel == 7)
                {
                    GlobelValue.westcoastobject.Remove("w2");
                    GlobelValue.eastcoastobject.Add("w2");
                }
                if (Application.loadedLevel == 9)
                {
                    GlobelValue.westcoastobject.Remove("F");
                    GlobelValue.eastcoastobject.Add("F");
                }
            }

            // Thief3 carries weight 8 on level 2 and keys "m3" and "c2w2" on levels 5 and 7. It
            // has no level-9 branch.
            if (GlobelValue.objectname == "Thief3")
            {
                obj1.SetTrigger("MovetoEast3");
                WestcostVal1Change();
                WestpeopleVal();
                if (Application.loadedLevel == 2)
                {
                    GlobelValue.Val1 = GlobelValue.Val1 - 8;
                    GlobelValue.Val3 = GlobelValue.Val3 + 8;
                }
                if (Application.loadedLevel == 5)
                {
                    GlobelValue.westcoastobject.Remove("m3");
                    GlobelValue.eastcoastobject.Add("m3");
                }
                if (Application.loadedLevel == 7)
                {
                    GlobelValue.westcoastobject.Remove("c2w2");
                    GlobelValue.eastcoastobject.Add("c2w2");
                }
            }

            // Moneybag items use the second tally pair: WestcostVal2Change on level 3, and Val2 to
            // Val4 on level 2. CheckCondition compares these against the Thief tallies on the same
            // bank.
            if (GlobelValue.objectname == "Moneybag1")
            {
                obj1.SetTrigger("MovetoEastMoney1");
                WestcostVal2Change();
                WestpeopleVal();

                if (Application.loadedLevel == 2)
                {
                    // Worked case on level 2: if Val2 is 8 and Val4 is 0, Moneybag1 crossing east
                    // leaves Val2 at 5 and Val4 at 3. CheckCondition then compares Val3 with Val4
                    // and Val1 with Val2 for each bank.
                    GlobelValue.Val2 = GlobelValue.Val2 - 3;
                    GlobelValue.Val4 = GlobelValue.Val4 + 3;
                }
                if (Application.loadedLevel == 5)
                {
                    GlobelValue.westcoastobject.Remove("w1");
                    GlobelValue.eastcoastobject.Add("w1");
                }
                if (Application.loadedLevel == 7)
                {
                    GlobelValue.westcoastobject.Remove("c1w1");
                    GlobelValue.eastcoastobject.Add("c1w1");
                }
                if (Application.loadedLevel == 9)
                {
                    GlobelValue.westcoastobject.Remove("D2");
                    GlobelValue.eastcoastobject.Add("D2");
                }
            }

            if (GlobelValue.objectname == "Moneybag2")
            {
                obj1.SetTrigger("MovetoEastMoney2");
                WestcostVal2Change();
                WestpeopleVal();
                if (Application.loadedLevel == 2)
                {
                    GlobelValue.Val2 = GlobelValue.Val2 - 5;
                    GlobelValue.Val4 = GlobelValue.Val4 + 5;
                }
                if (Application.loadedLevel == 5)
                {
                    GlobelValue.westcoastobject.Remove("w2");
                    GlobelValue.eastcoastobject.Add("w2");
                }
                if (Application.loadedLevel == 7)
                {
                    GlobelValue.westcoastobject.Remove("c2w1");
                    GlobelValue.eastcoastobject.Add("c2w1");
                }
                if (Application.loadedLevel == 9)
                {
                    GlobelValue.westcoastobject.Remove("M");
                    GlobelValue.eastcoastobject.Add("M");
                }
            }

            if (GlobelValue.objectname == "Moneybag3")
            {
                obj1.SetTrigger("MovetoEastMoney3");
                WestcostVal2Change();
                WestpeopleVal();

                if (Application.loadedLevel == 2)
                {
                    GlobelValue.Val2 = GlobelValue.Val2 - 8;
                    GlobelValue.Val4 = GlobelValue.Val4 + 8;
                }
                if (Application.loadedLevel == 5)
                {
                    GlobelValue.westcoastobject.Remove("w3");
                    GlobelValue.eastcoastobject.Add("w3");
                }
                if (Application.loadedLevel == 7)
                {
                    GlobelValue.westcoastobject.Remove("c1w2");
                    GlobelValue.eastcoastobject.Add("c1w2");
                }
                if (Application.loadedLevel == 9)
                {
                    GlobelValue.westcoastobject.Remove("GF");
                    GlobelValue.eastcoastobject.Add("GF");
                }
            }

            // Police and Criminal change bank lists only on level 7, as keys "p" and "c". Those
            // keys drive the level-7 rules in CheckCondition.
            if (GlobelValue.objectname == "Police")
            {
                obj1.SetTrigger("MovetoEastPolice");
                WestcostVal1Change();
                WestpeopleVal();
                if (Application.loadedLevel == 7)
                {
                    GlobelValue.westcoastobject.Remove("p");
                    GlobelValue.eastcoastobject.Add("p");
                }

            }

            if (GlobelValue.objectname == "Criminal")
            {
                obj1.SetTrigger("MovetoEastc");
                WestcostVal1Change();
                WestpeopleVal();
                if (Application.loadedLevel == 7)
                {
                    GlobelValue.westcoastobject.Remove("c");
                    GlobelValue.eastcoastobject.Add("c");
                }
            }



            // Seat 2 repeats every seat-1 branch against objectname2 and obj2. A full boat
            // therefore moves both items and runs the counter helpers twice, so the level-6/8/9
            // people counter rises by 2 for a two-item crossing.
            if (GlobelValue.objectname2 == "Thief1")
            {

                // obj2 is the Animator that Update cached from the tag in GlobelValue.objectname2.
                // It is unrelated to obj1 even when both seats hold items.
                obj2.SetTrigger("BoatMoveEast");
                WestcostVal1Change();
                WestpeopleVal();

                if (Application.loadedLevel == 2)
                {
                    GlobelValue.Val1 = GlobelValue.Val1 - 3;
                    GlobelValue.Val3 = GlobelValue.Val3 + 3;
                }
                if (Application.loadedLevel == 5)
                {
                    GlobelValue.westcoastobject.Remove("m1");
                    GlobelValue.eastcoastobject.Add("m1");
                }
                if (Application.loadedLevel == 7)
                {
                    GlobelValue.westcoastobject.Remove("w1");
                    GlobelValue.eastcoastobject.Add("w1");
                }
                if (Application.loadedLevel == 9)
                {
                    GlobelValue.westcoastobject.Remove("D1");
                    GlobelValue.eastcoastobject.Add("D1");
                }
            }

            if (GlobelValue.objectname2 == "Thief2")
            {
                obj2.SetTrigger("MovetoEast2");
                WestcostVal1Change();
                WestpeopleVal();
                if (Application.loadedLevel == 2)
                {
                    GlobelValue.Val1 = GlobelValue.Val1 - 5;
                    GlobelValue.Val3 = GlobelValue.Val3 + 5;
                }
                if (Application.loadedLevel == 5)
                {
                    GlobelValue.westcoastobject.Remove("m2");
                    GlobelValue.eastcoastobject.Add("m2");
                }
                if (Application.loadedLevel == 7)
                {
                    GlobelValue.westcoastobject.Remove("w2");
                    GlobelValue.eastcoastobject.Add("w2");
                }
                if (Application.loadedLevel == 9)
                {
                    GlobelValue.westcoastobject.Remove("F");
                    GlobelValue.eastcoastobject.Add("F");
                }
            }

            if (GlobelValue.objectname2 == "Thief3")
            {
                obj2.SetTrigger("MovetoEast3");
                WestcostVal1Change();
                WestpeopleVal();
                if (Application.loadedLevel == 2)
                {
                    GlobelValue.Val1 = GlobelValue.Val1 - 8;
                    GlobelValue.Val3 = GlobelValue.Val3 + 8;
                }
                if (Application.loadedLevel == 5)
                {
                    // On level 5 this branch adds before it removes, while its seat-1 counterpart
                    // removes first. Both leave "m3" listed on the East bank and not on the West
                    // bank.
                    GlobelValue.eastcoastobject.Add("m3");
                    GlobelValue.westcoastobject.Remove("m3");
                }
                if (Application.loadedLevel == 7)
                {
                    GlobelValue.westcoastobject.Remove("c2w2");
                    GlobelValue.eastcoastobject.Add("c2w2");
                }

            }

            if (GlobelValue.objectname2 == "Moneybag1")
            {
                obj2.SetTrigger("MovetoEastMoney1");
                WestcostVal2Change();
                WestpeopleVal();

                if (Application.loadedLevel == 2)
                {
                    GlobelValue.Val2 = GlobelValue.Val2 - 3;
                    GlobelValue.Val4 = GlobelValue.Val4 + 3;
                }
                if (Application.loadedLevel == 5)
                {
                    GlobelValue.eastcoastobject.Add("w1");
                    GlobelValue.westcoastobject.Remove("w1");
                }
                if (Application.loadedLevel == 7)
                {
                    GlobelValue.westcoastobject.Remove("c1w1");
                    GlobelValue.eastcoastobject.Add("c1w1");
                }
                if (Application.loadedLevel == 9)
                {
                    GlobelValue.westcoastobject.Remove("D2");
                    GlobelValue.eastcoastobject.Add("D2");
                }
            }

            if (GlobelValue.objectname2 == "Moneybag2")
            {
                obj2.SetTrigger("MovetoEastMoney2");
                WestcostVal2Change();
                WestpeopleVal();
                if (Application.loadedLevel == 2)
                {
                    GlobelValue.Val2 = GlobelValue.Val2 - 5;
                    GlobelValue.Val4 = GlobelValue.Val4 + 5;
                }
                if (Application.loadedLevel == 5)
                {
                    GlobelValue.westcoastobject.Remove("w2");
                    GlobelValue.eastcoastobject.Add("w2");
                }
                if (Application.loadedLevel == 7)
                {
                    GlobelValue.westcoastobject.Remove("c2w1");
                    GlobelValue.eastcoastobject.Add("c2w1");
                }
                if (Application.loadedLevel == 9)
                {
                    GlobelValue.westcoastobject.Remove("M");
                    GlobelValue.eastcoastobject.Add("M");
                }
            }

            if (GlobelValue.objectname2 == "Moneybag3")
            {
                obj2.SetTrigger("MovetoEastMoney3");
                WestcostVal2Change();
                WestpeopleVal();

                if (Application.loadedLevel == 2)
                {
                    GlobelValue.Val2 = GlobelValue.Val2 - 8;
                    GlobelValue.Val4 = GlobelValue.Val4 + 8;
                }

                if (Application.loadedLevel == 5)
                {
                    GlobelValue.westcoastobject.Remove("w3");
                    GlobelValue.eastcoastobject.Add("w3");
                }
                if (Application.loadedLevel == 7)
                {
                    GlobelValue.westcoastobject.Remove("c1w2");
                    GlobelValue.eastcoastobject.Add("c1w2");
                }
                if (Application.loadedLevel == 9)
                {
                    GlobelValue.westcoastobject.Remove("GF");
                    GlobelValue.eastcoastobject.Add("GF");
                }
            }

            if (GlobelValue.objectname2 == "Police")
            {
                obj2.SetTrigger("MovetoEastPolice");
                WestcostVal2Change();
                WestpeopleVal();
                if (Application.loadedLevel == 7)
                {
                    GlobelValue.westcoastobject.Remove("p");
                    GlobelValue.eastcoastobject.Add("p");
                }

            }

            if (GlobelValue.objectname2 == "Criminal")
            {
                obj2.SetTrigger("MovetoEastc");
                WestcostVal2Change();
                WestpeopleVal();
                if (Application.loadedLevel == 7)
                {
                    GlobelValue.westcoastobject.Remove("c");
                    GlobelValue.eastcoastobject.Add("c");
                }
            }
            // All seat branches above ran while isboatcoastEW was still false and coastname was
            // still "West". Setting them here makes the East-bank instance the one that accepts
            // the next call and lets MoveBoattowest's guard pass.
            GlobelValue.isboatcoastEW = true;
            GlobelValue.coastname = "East";
            // Moves the crossing button to the East bank through its own animator, after the
            // shared state has been flipped.
            but.SetTrigger("MoveEast");
            // TimerCal must run before the coroutine blocks below because they read the
            // GlobelValue.timetaken it writes. It also lowers totalTime, which CheckCondition
            // tests on these same levels.
            if (Application.loadedLevel == 6 || Application.loadedLevel == 8 || Application.loadedLevel == 9)
            {
                TimerCal();
            }

            if (Application.loadedLevel == 6)
            {
                Debug.Log("TimeLeft is " + GlobelValue.totalTime);
                // The sand-clock span is timetaken times 6.6 divided by 100 seconds. For example,
                // a level-6 crossing costing 10 gives 66 / 100 = 0.66 seconds of animation.
                float TimeLeft = (GlobelValue.timetaken * 6.6f) / 100;
                Debug.Log(TimeLeft);
                StartCoroutine(MyTimer(TimeLeft));
            }
            if (Application.loadedLevel == 8)
            {
                Debug.Log("TimeLeft is " + GlobelValue.totalTime);
                // Level 8 always charges 2 in TimerCal, so this is 2 × 6.4 / 100 = 0.128 seconds.
                float TimeLeft = (GlobelValue.timetaken * 6.4f) / 100;
                Debug.Log(TimeLeft);
                StartCoroutine(MyTimer(TimeLeft));
            }
            if (Application.loadedLevel == 9)
            {
                Debug.Log("TimeLeft is " + GlobelValue.totalTime);
                // Eastward level-9 span uses factor 4.0, so a cost-12 crossing plays the clock for
                // 12 × 4.0 / 100 = 0.48 seconds.
                float TimeLeft = (GlobelValue.timetaken * 4.0f) / 100;
                Debug.Log(TimeLeft);
                StartCoroutine(MyTimer(TimeLeft));
            }
            // CheckCondition runs last, so it sees both banks, both tallies and totalTime as they
            // are after this crossing.
            CheckCondition();
        }
    }
    /// <summary>
    /// Sends the boat and its load from the East bank back to the West bank. It mirrors
    /// MoveBoattoeast with westward clips, the East* counter helpers, and additions and
    /// subtractions swapped. Seats, the side flip, the timer charge and CheckCondition run in the
    /// same order.
    /// </summary>
    public void MoveBoattowest()
    {
        // The guard is the reverse of the eastward one: the boat must be on the East side
        // (isboatcoastEW true), at least one travel flag must be set, and this instance's coast
        // must equal coastname, which the eastward crossing set to "East".
        if (GlobelValue.isboatcoastEW == true && (GlobelValue.isboattravel == true || GlobelValue.isboattravel2 == true) && coast == GlobelValue.coastname)
        {
            // As on the eastward path, the boat animation starts before any seat name is checked.
            Boatanim.SetTrigger("Movetowest");
            if (GlobelValue.objectname == "Thief1")
            {

                obj1.SetTrigger("BoatMoveWest");
                // EastcostVal1Change and EastpeopleVal move one unit from the East counters back
                // to the West counters on their levels. They undo exactly what WestcostVal1Change
                // and WestpeopleVal did on the way over.
                EastcostVal1Change();
                EastpeopleVal();
                if (Application.loadedLevel == 2)
                {
                    // Level-2 reverse of the Thief1 weight. With Val1 13 and Val3 3, Thief1
                    // crossing west restores 16 and 0.
                    GlobelValue.Val1 = GlobelValue.Val1 + 3;
                    GlobelValue.Val3 = GlobelValue.Val3 - 3;
                }
                if (Application.loadedLevel == 5)
                {
                    GlobelValue.eastcoastobject.Remove("m1");
                    GlobelValue.westcoastobject.Add("m1");
                }
                if (Application.loadedLevel == 7)
                {
                    GlobelValue.eastcoastobject.Remove("w1");
                    GlobelValue.westcoastobject.Add("w1");
                }
                if (Application.loadedLevel == 9)
                {
                    GlobelValue.eastcoastobject.Remove("D1");
                    GlobelValue.westcoastobject.Add("D1");
                }

            }

            if (GlobelValue.objectname == "Thief2")
            {
                obj1.SetTrigger("MovetoWest2");
                EastcostVal1Change();
                EastpeopleVal();
                if (Application.loadedLevel == 2)
                {
                    GlobelValue.Val1 = GlobelValue.Val1 + 5;
                    GlobelValue.Val3 = GlobelValue.Val3 - 5;
                }
                if (Application.loadedLevel == 5)
                {
                    GlobelValue.eastcoastobject.Remove("m2");
                    GlobelValue.westcoastobject.Add("m2");
                }
                if (Application.loadedLevel == 7)
                {
                    GlobelValue.eastcoastobject.Remove("w2");
                    GlobelValue.westcoastobject.Add("w2");
                }
                if (Application.loadedLevel == 9)
                {
                    GlobelValue.eastcoastobject.Remove("F");
                    GlobelValue.westcoastobject.Add("F");
                }
            }

            if (GlobelValue.objectname == "Thief3")
            {
                obj1.SetTrigger("MovetoWest3");
                EastcostVal1Change();
                EastpeopleVal();
                if (Application.loadedLevel == 2)
                {
                    GlobelValue.Val1 = GlobelValue.Val1 + 8;
                    GlobelValue.Val3 = GlobelValue.Val3 - 8;
                }
                if (Application.loadedLevel == 5)
                {
                    GlobelValue.eastcoastobject.Remove("m3");
                    GlobelValue.westcoastobject.Add("m3");
                }
                if (Application.loadedLevel == 7)
                {
                    GlobelValue.eastcoastobject.Remove("c2w2");
                    GlobelValue.westcoastobject.Add("c2w2");
                }
            }

            if (GlobelValue.objectname == "Moneybag1")
            {
                obj1.SetTrigger("MovetoWestMoney1");
                EastcostVal2Change();
                EastpeopleVal();

                if (Application.loadedLevel == 2)
                {
                    GlobelValue.Val2 = GlobelValue.Val2 + 3;
                    GlobelValue.Val4 = GlobelValue.Val4 - 3;
                }
                if (Application.loadedLevel == 5)
                {
                    GlobelValue.eastcoastobject.Remove("w1");
                    GlobelValue.westcoastobject.Add("w1");
                }
                if (Application.loadedLevel == 7)
                {
                    GlobelValue.eastcoastobject.Remove("c1w1");
                    GlobelValue.westcoastobject.Add("c1w1");
                }
                if (Application.loadedLevel == 9)
                {
                    GlobelValue.eastcoastobject.Remove("D2");
                    GlobelValue.westcoastobject.Add("D2");
                }
            }

            if (GlobelValue.objectname == "Moneybag2")
            {
                obj1.SetTrigger("MovetoWestMoney2");
                EastcostVal2Change();
                EastpeopleVal();

                if (Application.loadedLevel == 2)
                {
                    GlobelValue.Val2 = GlobelValue.Val2 + 5;
                    GlobelValue.Val4 = GlobelValue.Val4 - 5;
                }
                if (Application.loadedLevel == 5)
                {
                    GlobelValue.eastcoastobject.Remove("w2");
                    GlobelValue.westcoastobject.Add("w2");
                }
                if (Application.loadedLevel == 7)
                {
                    GlobelValue.eastcoastobject.Remove("c2w1");
                    GlobelValue.westcoastobject.Add("c2w1");
                }
                if (Application.loadedLevel == 9)
                {
                    GlobelValue.eastcoastobject.Remove("M");
                    GlobelValue.westcoastobject.Add("M");
                }
            }

            if (GlobelValue.objectname == "Moneybag3")
            {
                obj1.SetTrigger("MovetoWestMoney3");
                EastcostVal2Change();
                EastpeopleVal();

                if (Application.loadedLevel == 2)
                {
                    GlobelValue.Val2 = GlobelValue.Val2 + 8;
                    GlobelValue.Val4 = GlobelValue.Val4 - 8;
                }
                if (Application.loadedLevel == 5)
                {
                    GlobelValue.eastcoastobject.Remove("w3");
                    GlobelValue.westcoastobject.Add("w3");
                }
                if (Application.loadedLevel == 7)
                {
                    GlobelValue.eastcoastobject.Remove("c1w2");
                    GlobelValue.westcoastobject.Add("c1w2");
                }
                if (Application.loadedLevel == 9)
                {
                    GlobelValue.eastcoastobject.Remove("GF");
                    GlobelValue.westcoastobject.Add("GF");
                }
            }

            if (GlobelValue.objectname == "Police")
            {
                obj1.SetTrigger("MovetowestPolice");
                EastcostVal1Change();
                EastpeopleVal();
                if (Application.loadedLevel == 7)
                {
                    GlobelValue.eastcoastobject.Remove("p");
                    GlobelValue.westcoastobject.Add("p");
                }

            }

            if (GlobelValue.objectname == "Criminal")
            {
                obj1.SetTrigger("MovetoWestc");
                EastcostVal1Change();
                EastpeopleVal();
                if (Application.loadedLevel == 7)
                {
                    GlobelValue.eastcoastobject.Remove("c");
                    GlobelValue.westcoastobject.Add("c");
                }
            }

            // Seat 2 on the westward trip mirrors the seat-1 block above against objectname2 and
            // obj2, so each occupied seat is moved and counted separately.
            if (GlobelValue.objectname2 == "Thief1")
            {
                obj2.SetTrigger("BoatMoveWest");
                EastcostVal1Change();
                EastpeopleVal();
                if (Application.loadedLevel == 2)
                {
                    GlobelValue.Val1 = GlobelValue.Val1 + 3;
                    GlobelValue.Val3 = GlobelValue.Val3 - 3;
                }
                if (Application.loadedLevel == 5)
                {
                    GlobelValue.eastcoastobject.Remove("m1");
                    GlobelValue.westcoastobject.Add("m1");
                }
                if (Application.loadedLevel == 7)
                {
                    GlobelValue.eastcoastobject.Remove("w1");
                    GlobelValue.westcoastobject.Add("w1");
                }
                if (Application.loadedLevel == 9)
                {
                    GlobelValue.eastcoastobject.Remove("D1");
                    GlobelValue.westcoastobject.Add("D1");
                }
            }

            if (GlobelValue.objectname2 == "Thief2")
            {
                obj2.SetTrigger("MovetoWest2");
                EastcostVal1Change();
                EastpeopleVal();
                if (Application.loadedLevel == 2)
                {
                    GlobelValue.Val1 = GlobelValue.Val1 + 5;
                    GlobelValue.Val3 = GlobelValue.Val3 - 5;
                }
                if (Application.loadedLevel == 5)
                {
                    GlobelValue.eastcoastobject.Remove("m2");
                    GlobelValue.westcoastobject.Add("m2");
                }
                if (Application.loadedLevel == 7)
                {
                    GlobelValue.eastcoastobject.Remove("w2");
                    GlobelValue.westcoastobject.Add("w2");
                }
                if (Application.loadedLevel == 9)
                {
                    GlobelValue.eastcoastobject.Remove("F");
                    GlobelValue.westcoastobject.Add("F");
                }
            }

            if (GlobelValue.objectname2 == "Thief3")
            {
                obj2.SetTrigger("MovetoWest3");
                EastcostVal1Change();
                EastpeopleVal();
                if (Application.loadedLevel == 2)
                {
                    GlobelValue.Val1 = GlobelValue.Val1 + 8;
                    GlobelValue.Val3 = GlobelValue.Val3 - 8;
                }
                if (Application.loadedLevel == 5)
                {
                    GlobelValue.eastcoastobject.Remove("m3");
                    GlobelValue.westcoastobject.Add("m3");
                }
                if (Application.loadedLevel == 7)
                {
                    GlobelValue.eastcoastobject.Remove("c2w2");
                    GlobelValue.westcoastobject.Add("c2w2");
                }
            }

            if (GlobelValue.objectname2 == "Moneybag1")
            {
                obj2.SetTrigger("MovetoWestMoney1");
                EastcostVal2Change();
                EastpeopleVal();

                if (Application.loadedLevel == 2)
                {
                    GlobelValue.Val2 = GlobelValue.Val2 + 3;
                    GlobelValue.Val4 = GlobelValue.Val4 - 3;
                }
                if (Application.loadedLevel == 5)
                {
                    GlobelValue.eastcoastobject.Remove("w1");
                    GlobelValue.westcoastobject.Add("w1");
                }
                if (Application.loadedLevel == 7)
                {
                    GlobelValue.eastcoastobject.Remove("c1w1");
                    GlobelValue.westcoastobject.Add("c1w1");
                }
                if (Application.loadedLevel == 9)
                {
                    GlobelValue.eastcoastobject.Remove("D2");
                    GlobelValue.westcoastobject.Add("D2");
                }
            }

            if (GlobelValue.objectname2 == "Moneybag2")
            {
                obj2.SetTrigger("MovetoWestMoney2");
                EastcostVal2Change();
                EastpeopleVal();

                if (Application.loadedLevel == 2)
                {
                    GlobelValue.Val2 = GlobelValue.Val2 + 5;
                    GlobelValue.Val4 = GlobelValue.Val4 - 5;
                }
                if (Application.loadedLevel == 5)
                {
                    GlobelValue.eastcoastobject.Remove("w2");
                    GlobelValue.westcoastobject.Add("w2");
                }
                if (Application.loadedLevel == 7)
                {
                    GlobelValue.eastcoastobject.Remove("c2w1");
                    GlobelValue.westcoastobject.Add("c2w1");
                }
                if (Application.loadedLevel == 9)
                {
                    GlobelValue.eastcoastobject.Remove("M");
                    GlobelValue.westcoastobject.Add("M");
                }
            }

            if (GlobelValue.objectname2 == "Moneybag3")
            {
                obj2.SetTrigger("MovetoWestMoney3");
                EastcostVal2Change();
                EastpeopleVal();

                if (Application.loadedLevel == 2)
                {
                    GlobelValue.Val2 = GlobelValue.Val2 + 8;
                    GlobelValue.Val4 = GlobelValue.Val4 - 8;
                }
                if (Application.loadedLevel == 5)
                {
                    GlobelValue.eastcoastobject.Remove("w3");
                    GlobelValue.westcoastobject.Add("w3");
                }
                if (Application.loadedLevel == 7)
                {
                    GlobelValue.eastcoastobject.Remove("c1w2");
                    GlobelValue.westcoastobject.Add("c1w2");
                }
                if (Application.loadedLevel == 9)
                {
                    GlobelValue.eastcoastobject.Remove("GF");
                    GlobelValue.westcoastobject.Add("GF");
                }
            }

            if (GlobelValue.objectname2 == "Police")
            {
                obj2.SetTrigger("MovetowestPolice");
                EastcostVal2Change();
                EastpeopleVal();
                if (Application.loadedLevel == 7)
                {
                    GlobelValue.eastcoastobject.Remove("p");
                    GlobelValue.westcoastobject.Add("p");
                }

            }

            if (GlobelValue.objectname2 == "Criminal")
            {
                obj2.SetTrigger("MovetoWestc");
                EastcostVal2Change();
                EastpeopleVal();
                if (Application.loadedLevel == 7)
                {
                    GlobelValue.eastcoastobject.Remove("c");
                    GlobelValue.westcoastobject.Add("c");
                }
            }
            

            // The boat is back on the West side. coastname "West" makes only the component whose
            // coast is "West" accept the next eastward move.
            GlobelValue.isboatcoastEW = false;
            GlobelValue.coastname = "West";
            // Sends the crossing button back to the West bank after the shared side state has been
            // reset.
            but.SetTrigger("MoveWest");

            // As eastward, the crossing cost is charged before the coroutine computes its span
            // from timetaken.
            if (Application.loadedLevel == 6 || Application.loadedLevel == 8 || Application.loadedLevel == 9)
            {
                TimerCal();
            }

            if (Application.loadedLevel == 6)
            {
                Debug.Log("TimeLeft is " + GlobelValue.totalTime);
                // Level-6 westward span uses the same 6.6 factor as eastward. For example, cost 5
                // gives 5 × 6.6 / 100 = 0.33 seconds.
                float TimeLeft = (GlobelValue.timetaken * 6.6f) / 100;
                Debug.Log(TimeLeft);
                StartCoroutine(MyTimer(TimeLeft));
            }
            if (Application.loadedLevel == 8)
            {
                Debug.Log("TimeLeft is " + GlobelValue.totalTime);
                float TimeLeft = (GlobelValue.timetaken * 6.4f) / 100;
                Debug.Log(TimeLeft);
                StartCoroutine(MyTimer(TimeLeft));
            }
            if (Application.loadedLevel == 9)
            {
                Debug.Log("TimeLeft is " + GlobelValue.totalTime);
                // Westward level-9 span uses factor 3.3, so a cost-12 crossing plays the clock for
                // 12 × 3.3 / 100 = 0.396 seconds.
                float TimeLeft = (GlobelValue.timetaken * 3.3f) / 100;
                Debug.Log(TimeLeft);
                StartCoroutine(MyTimer(TimeLeft));
            }
            // Checked after the flip and timer charge, so a westward crossing that drains
            // totalTime can end levels 6, 8 and 9 immediately.
            CheckCondition();
            // Logs the four level-2 tallies after each westward crossing. On levels other than 2
            // these values are not changed by this component.
            Debug.Log("Value 1" + GlobelValue.Val1);
            Debug.Log("Value 2" + GlobelValue.Val2);
            Debug.Log("Value 3" + GlobelValue.Val3);
            Debug.Log("Value 4" + GlobelValue.Val4);
        }
    }

    /// <summary>
    /// Tests the losing conditions for the scene given by Application.loadedLevel. Every losing
    /// case does the same three things: trigger Dark "End", trigger GameOveranim "GameOver" and set
    /// GlobelValue.TimePause to false. The checks are independent ifs rather than else-ifs, so
    /// several can fire in one call, which only sets the same triggers again. No winning state is
    /// tested here.
    /// </summary>
    public void CheckCondition()
    {
            // Level 2 loses when, on either bank, both tallies are non-zero and the Thief tally is
            // lower than the Moneybag tally. An empty tally on a bank disables that bank's check.
            if (Application.loadedLevel == 2)
            {
                // Example: West Val1 3 and Val2 5 gives 3 < 5 with both non-zero, so the game
                // ends. With Val1 0 and Val2 5 the zero test skips the comparison.
                if (GlobelValue.Val1 != 0 && GlobelValue.Val2 != 0 && GlobelValue.Val1 < GlobelValue.Val2)
                {
                    Dark.SetTrigger("End");
                    GameOveranim.SetTrigger("GameOver");
                    GlobelValue.TimePause = false;
                }
                if (GlobelValue.Val3 != 0 && GlobelValue.Val4 != 0 && GlobelValue.Val3 < GlobelValue.Val4)
                {
                    Dark.SetTrigger("End");
                    GameOveranim.SetTrigger("GameOver");
                    GlobelValue.TimePause = false;
                }
            }
            // Level 3 applies the same lower-than rule twice per bank: once to Val1/Val2 or
            // Val3/Val4, and once to the count pairs that the level-3 Cost helpers maintain,
            // ValWestob1/ValWestob2 and ValEastob1/ValEastob2.
            if (Application.loadedLevel == 3)
            {
                if (GlobelValue.Val1 != 0 && GlobelValue.Val2 != 0 && GlobelValue.Val1 < GlobelValue.Val2)
                {
                    Dark.SetTrigger("End");
                    GameOveranim.SetTrigger("GameOver");
                    GlobelValue.TimePause = false;

                }
                // Example: ValWestob1 3 and ValWestob2 3, then one Thief goes east.
                // WestcostVal1Change makes ValWestob1 2, and 2 < 3 ends the game.
                if (GlobelValue.ValWestob1 != 0 && GlobelValue.ValWestob2 != 0 && GlobelValue.ValWestob1 < GlobelValue.ValWestob2)
                {
                    Dark.SetTrigger("End");
                    GameOveranim.SetTrigger("GameOver");
                    GlobelValue.TimePause = false;

                }
                if (GlobelValue.Val3 != 0 && GlobelValue.Val4 != 0 && GlobelValue.Val3 < GlobelValue.Val4)
                {
                    Dark.SetTrigger("End");
                    GameOveranim.SetTrigger("GameOver");
                    GlobelValue.TimePause = false;
                }
                if (GlobelValue.ValEastob1 != 0 && GlobelValue.ValEastob2 != 0 && GlobelValue.ValEastob1 < GlobelValue.ValEastob2)
                {
                    Dark.SetTrigger("End");
                    GameOveranim.SetTrigger("GameOver");
                    GlobelValue.TimePause = false;
                }
            }

            // Level 4 loses when one bank's list holds both members of any adjacent pair among the
            // keys "8" to "12". The West and East lists are each checked for the four pairs 8-9,
            // 9-10, 10-11 and 11-12.
            if (Application.loadedLevel == 4)
            {
                // For example, a West list holding "8", "10" and "12" passes all four tests, while
                // adding "9" to it fails both the 8-9 and the 9-10 tests.
                if (GlobelValue.westcoastobject.Contains("8") && GlobelValue.westcoastobject.Contains("9"))
                {
                    Dark.SetTrigger("End");
                    GameOveranim.SetTrigger("GameOver");
                    GlobelValue.TimePause = false;
                }
                if (GlobelValue.westcoastobject.Contains("9") && GlobelValue.westcoastobject.Contains("10"))
                {
                    Dark.SetTrigger("End");
                    GameOveranim.SetTrigger("GameOver");
                    GlobelValue.TimePause = false;
                }
                if (GlobelValue.westcoastobject.Contains("10") && GlobelValue.westcoastobject.Contains("11"))
                {
                    Dark.SetTrigger("End");
                    GameOveranim.SetTrigger("GameOver");
                    GlobelValue.TimePause = false;

                }
                if (GlobelValue.westcoastobject.Contains("11") && GlobelValue.westcoastobject.Contains("12"))
                {
                    Dark.SetTrigger("End");
                    GameOveranim.SetTrigger("GameOver");
                    GlobelValue.TimePause = false;

                }
                if (GlobelValue.eastcoastobject.Contains("8") && GlobelValue.eastcoastobject.Contains("9"))
                {
                    Dark.SetTrigger("End");
                    GameOveranim.SetTrigger("GameOver");
                    GlobelValue.TimePause = false;

                }
                if (GlobelValue.eastcoastobject.Contains("9") && GlobelValue.eastcoastobject.Contains("10"))
                {
                    Dark.SetTrigger("End");
                    GameOveranim.SetTrigger("GameOver");
                    GlobelValue.TimePause = false;

                }
                if (GlobelValue.eastcoastobject.Contains("10") && GlobelValue.eastcoastobject.Contains("11"))
                {
                    Dark.SetTrigger("End");
                    GameOveranim.SetTrigger("GameOver");
                    GlobelValue.TimePause = false;

                }
                if (GlobelValue.eastcoastobject.Contains("11") && GlobelValue.eastcoastobject.Contains("12"))
                {
                    Dark.SetTrigger("End");
                    GameOveranim.SetTrigger("GameOver");
                    GlobelValue.TimePause = false;

                }
            }

            // Level 5 rule per bank and per index k in 1..3: when "wk" is on a bank without its
            // own "mk", the presence of any other "m" key there ends the game. If "mk" is present
            // the inner tests are skipped entirely.
            if (Application.loadedLevel == 5)
            {
                // Example: West holds "w1" and "m2" but not "m1", so the outer test passes and the
                // "m2" test ends the game. Adding "m1" to West makes the outer test false and
                // nothing fires.
                if (GlobelValue.westcoastobject.Contains("w1") && (GlobelValue.westcoastobject.Contains("m1")) == false)
                {


                    // The outer condition already guarantees "w1" is present, so only the second
                    // operand of each inner test decides.
                    if (GlobelValue.westcoastobject.Contains("w1") && GlobelValue.westcoastobject.Contains("m2"))
                    {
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
                }
                if (GlobelValue.westcoastobject.Contains("w2") && (GlobelValue.westcoastobject.Contains("m2")) == false)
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
                }
                if (GlobelValue.westcoastobject.Contains("w3") && (GlobelValue.westcoastobject.Contains("m3")) == false)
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
                }
                if (GlobelValue.eastcoastobject.Contains("w1") && (GlobelValue.eastcoastobject.Contains("m1")) == false)
                {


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
                }
                if (GlobelValue.eastcoastobject.Contains("w2") && (GlobelValue.eastcoastobject.Contains("m2")) == false)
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
                }
                if (GlobelValue.eastcoastobject.Contains("w3") && (GlobelValue.eastcoastobject.Contains("m3")) == false)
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
                }
            }

            // Level 6 loses when totalTime has dropped to zero or below and ValEastob1, which the
            // people counter raises by one per item taken east, is not exactly 4.
            if (Application.loadedLevel == 6)
            {
                // Example: totalTime 4 with ValEastob1 2, then Thief2 alone crosses. TimerCal
                // leaves totalTime at -6, WestpeopleVal makes ValEastob1 3, and 3 ≠ 4 ends the
                // game. Reaching exactly 4 avoids it even at zero time.
                if (GlobelValue.ValEastob1 != 4 && GlobelValue.totalTime <= 0)
                {
                    Dark.SetTrigger("End");
                    GameOveranim.SetTrigger("GameOver");
                    GlobelValue.TimePause = false;
                }
            }

            // Level 7 first rule per bank: without "p" on that bank, "c" together with any of
            // "w1", "w2", "c1w1", "c2w1", "c1w2" or "c2w2" ends the game. With "p" present, none
            // of those six pairs is checked for that bank.
            if (Application.loadedLevel == 7)
            {
                // For example, West holding "c" and "w2" but not "p" triggers the second test
                // below, and moving "p" onto West first would suppress it.
                if (((GlobelValue.westcoastobject.Contains("p")) == false))
                {
                    if (GlobelValue.westcoastobject.Contains("c") && GlobelValue.westcoastobject.Contains("w1"))
                    {
                        Dark.SetTrigger("End");
                        GameOveranim.SetTrigger("GameOver");
                        GlobelValue.TimePause = false;
                    }
                    if (GlobelValue.westcoastobject.Contains("c") && GlobelValue.westcoastobject.Contains("w2"))
                    {
                        Dark.SetTrigger("End");
                        GameOveranim.SetTrigger("GameOver");
                        GlobelValue.TimePause = false;
                    }
                    if (GlobelValue.westcoastobject.Contains("c") && GlobelValue.westcoastobject.Contains("c1w1"))
                    {
                        Dark.SetTrigger("End");
                        GameOveranim.SetTrigger("GameOver");
                        GlobelValue.TimePause = false;
                    }
                    if (GlobelValue.westcoastobject.Contains("c") && GlobelValue.westcoastobject.Contains("c2w1"))
                    {
                        Dark.SetTrigger("End");
                        GameOveranim.SetTrigger("GameOver");
                        GlobelValue.TimePause = false;
                    }
                    if (GlobelValue.westcoastobject.Contains("c") && GlobelValue.westcoastobject.Contains("c1w2"))
                    {
                        Dark.SetTrigger("End");
                        GameOveranim.SetTrigger("GameOver");
                        GlobelValue.TimePause = false;
                    }
                    if (GlobelValue.westcoastobject.Contains("c") && GlobelValue.westcoastobject.Contains("c2w2"))
                    {
                        Dark.SetTrigger("End");
                        GameOveranim.SetTrigger("GameOver");
                        GlobelValue.TimePause = false;
                    }
                }
                if (((GlobelValue.eastcoastobject.Contains("p")) == false))
                {
                    if (GlobelValue.eastcoastobject.Contains("c") && GlobelValue.eastcoastobject.Contains("w1"))
                    {
                        Dark.SetTrigger("End");
                        GameOveranim.SetTrigger("GameOver");
                        GlobelValue.TimePause = false;
                    }
                    if (GlobelValue.eastcoastobject.Contains("c") && GlobelValue.eastcoastobject.Contains("w2"))
                    {
                        Dark.SetTrigger("End");
                        GameOveranim.SetTrigger("GameOver");
                        GlobelValue.TimePause = false;
                    }
                    if (GlobelValue.eastcoastobject.Contains("c") && GlobelValue.eastcoastobject.Contains("c1w1"))
                    {
                        Dark.SetTrigger("End");
                        GameOveranim.SetTrigger("GameOver");
                        GlobelValue.TimePause = false;
                    }
                    if (GlobelValue.eastcoastobject.Contains("c") && GlobelValue.eastcoastobject.Contains("c2w1"))
                    {
                        Dark.SetTrigger("End");
                        GameOveranim.SetTrigger("GameOver");
                        GlobelValue.TimePause = false;
                    }
                    if (GlobelValue.eastcoastobject.Contains("c") && GlobelValue.eastcoastobject.Contains("c1w2"))
                    {
                        Dark.SetTrigger("End");
                        GameOveranim.SetTrigger("GameOver");
                        GlobelValue.TimePause = false;
                    }
                    if (GlobelValue.eastcoastobject.Contains("c") && GlobelValue.eastcoastobject.Contains("c2w2"))
                    {
                        Dark.SetTrigger("End");
                        GameOveranim.SetTrigger("GameOver");
                        GlobelValue.TimePause = false;
                    }
                }
                // Level 7 second rule: when "w1" is absent from a bank, "c1w1" or "c2w1" together
                // with "w2" on that bank ends the game. The next block applies the same rule with
                // w1 and w2 swapped, and the East bank repeats both.
                if (((GlobelValue.westcoastobject.Contains("w1")) == false))
                {
                    if (GlobelValue.westcoastobject.Contains("c1w1") && GlobelValue.westcoastobject.Contains("w2"))
                    {
                        Dark.SetTrigger("End");
                        GameOveranim.SetTrigger("GameOver");
                        GlobelValue.TimePause = false;
                    }
                    if (GlobelValue.westcoastobject.Contains("c2w1") && GlobelValue.westcoastobject.Contains("w2"))
                    {
                        Dark.SetTrigger("End");
                        GameOveranim.SetTrigger("GameOver");
                        GlobelValue.TimePause = false;

                    }
                }
                if (((GlobelValue.westcoastobject.Contains("w2")) == false))
                {
                    if (GlobelValue.westcoastobject.Contains("c1w2") && GlobelValue.westcoastobject.Contains("w1"))
                    {
                        Dark.SetTrigger("End");
                        GameOveranim.SetTrigger("GameOver");
                        GlobelValue.TimePause = false;
                    }
                    if (GlobelValue.westcoastobject.Contains("c2w2") && GlobelValue.westcoastobject.Contains("w1"))
                    {
                        Dark.SetTrigger("End");
                        GameOveranim.SetTrigger("GameOver");
                        GlobelValue.TimePause = false;
                    }
                }
                if (((GlobelValue.eastcoastobject.Contains("w1")) == false))
                {
                    if (GlobelValue.eastcoastobject.Contains("c1w1") && GlobelValue.eastcoastobject.Contains("w2"))
                    {
                        Dark.SetTrigger("End");
                        GameOveranim.SetTrigger("GameOver");
                        GlobelValue.TimePause = false;
                    }
                    if (GlobelValue.eastcoastobject.Contains("c2w1") && GlobelValue.eastcoastobject.Contains("w2"))
                    {
                        Dark.SetTrigger("End");
                        GameOveranim.SetTrigger("GameOver");
                        GlobelValue.TimePause = false;

                    }
                }
                if (((GlobelValue.eastcoastobject.Contains("w2")) == false))
                {
                    if (GlobelValue.eastcoastobject.Contains("c1w2") && GlobelValue.eastcoastobject.Contains("w1"))
                    {
                        Dark.SetTrigger("End");
                        GameOveranim.SetTrigger("GameOver");
                        GlobelValue.TimePause = false;
                    }
                    if (GlobelValue.eastcoastobject.Contains("c2w2") && GlobelValue.eastcoastobject.Contains("w1"))
                    {
                        Dark.SetTrigger("End");
                        GameOveranim.SetTrigger("GameOver");
                        GlobelValue.TimePause = false;
                    }
                }

            }

            // Level 8 uses the same timeout rule as level 6 with a target of 5 items on the East
            // side.
            if (Application.loadedLevel == 8)
            {
                if (GlobelValue.ValEastob1 != 5 && GlobelValue.totalTime <= 0)
                {
                    Dark.SetTrigger("End");
                    GameOveranim.SetTrigger("GameOver");
                    GlobelValue.TimePause = false;
                }
            }

            // Level 9 also requires ValEastob1 to be exactly 5 once totalTime reaches zero or
            // below. Its time costs come from the level-9 table in TimerCal.
            if (Application.loadedLevel == 9)
            {
                if (GlobelValue.ValEastob1 != 5 && GlobelValue.totalTime <= 0)
                {
                    Dark.SetTrigger("End");
                    GameOveranim.SetTrigger("GameOver");
                    GlobelValue.TimePause = false;
                }
            }

            // Level 10 rules apply only to a bank without "M": "Mo" with "Ca", or "Ca" with "Do",
            // ends the game. No crossing branch above edits these keys, so their membership comes
            // from other code.
            if (Application.loadedLevel == 10)
            {
                // For example, East holding "Ca" and "Do" but not "M" ends the game, while the
                // same bank with "M" added skips every test in this block.
                if ((GlobelValue.westcoastobject.Contains("M")) == false)
                {
                    if (GlobelValue.westcoastobject.Contains("Mo") && GlobelValue.westcoastobject.Contains("Ca"))
                    {
                        Dark.SetTrigger("End");
                        GameOveranim.SetTrigger("GameOver");
                        GlobelValue.TimePause = false;
                    }
                    if (GlobelValue.westcoastobject.Contains("Ca") && GlobelValue.westcoastobject.Contains("Do"))
                    {
                        Dark.SetTrigger("End");
                        GameOveranim.SetTrigger("GameOver");
                        GlobelValue.TimePause = false;
                    }
                    // This third test fires only when "Mo" is absent. "Do" and "El" together with
                    // "Mo" present, and "M" absent, are allowed.
                    if (GlobelValue.westcoastobject.Contains("Mo") == false && GlobelValue.westcoastobject.Contains("Do") && GlobelValue.westcoastobject.Contains("El"))
                    {
                        Dark.SetTrigger("End");
                        GameOveranim.SetTrigger("GameOver");
                        GlobelValue.TimePause = false;
                    }
                }
                if ((GlobelValue.eastcoastobject.Contains("M")) == false)
                {
                    if (GlobelValue.eastcoastobject.Contains("Mo") && GlobelValue.eastcoastobject.Contains("Ca"))
                    {
                        Dark.SetTrigger("End");
                        GameOveranim.SetTrigger("GameOver");
                        GlobelValue.TimePause = false;
                    }
                    if (GlobelValue.eastcoastobject.Contains("Ca") && GlobelValue.eastcoastobject.Contains("Do"))
                    {
                        Dark.SetTrigger("End");
                        GameOveranim.SetTrigger("GameOver");
                        GlobelValue.TimePause = false;
                    }
                    if (GlobelValue.eastcoastobject.Contains("Mo") == false && GlobelValue.eastcoastobject.Contains("Do") && GlobelValue.eastcoastobject.Contains("El"))
                    {
                        Dark.SetTrigger("End");
                        GameOveranim.SetTrigger("GameOver");
                        GlobelValue.TimePause = false;
                    }
                }


        }
    }

    /// <summary>
    /// Level-3 count move for a Thief, Police or Criminal going west: one unit from ValEastob1 to
    /// ValWestob1, so the sum of the pair is unchanged. On other levels it does nothing.
    /// </summary>
    public void EastcostVal1Change()
    {
        if (Application.loadedLevel == 3)
        {
            GlobelValue.ValEastob1--;
            GlobelValue.ValWestob1++;
        }
    }

    /// <summary>
    /// Level-3 count move for a Moneybag going west, on the second pair. The sum of ValEastob2 and
    /// ValWestob2 stays constant.
    /// </summary>
    public void EastcostVal2Change()
    {
        if (Application.loadedLevel == 3)
        {
            GlobelValue.ValEastob2--;
            GlobelValue.ValWestob2++;
        }
    }

    /// <summary>
    /// Inverse of EastcostVal1Change, used on eastward trips. Calling one after the other on level
    /// 3 leaves both counts as they were.
    /// </summary>
    public void WestcostVal1Change()
    {
        if (Application.loadedLevel == 3)
        {
            GlobelValue.ValWestob1--;
            GlobelValue.ValEastob1++;
        }
    }

    /// <summary>
    /// Inverse of EastcostVal2Change, used on eastward trips for Moneybag items.
    /// </summary>
    public void WestcostVal2Change()
    {
        if (Application.loadedLevel == 3)
        {
            GlobelValue.ValWestob2--;
            GlobelValue.ValEastob2++;
        }
    }

    /// <summary>
    /// People counter for the timed levels 6, 8 and 9: moves one unit from ValEastob1 to ValWestob1
    /// for every item, of any kind, brought back west. CheckCondition compares ValEastob1 against
    /// the target count on these levels.
    /// </summary>
    public void EastpeopleVal()
    {
        if (Application.loadedLevel == 8 || Application.loadedLevel == 6 || Application.loadedLevel == 9)
        {
            GlobelValue.ValEastob1--;
            GlobelValue.ValWestob1++;
        }
    }
    /// <summary>
    /// Counterpart for eastward trips. Each seated item adds 1 to ValEastob1, so a two-item
    /// crossing adds 2.
    /// </summary>
    public void WestpeopleVal()
    {
        if (Application.loadedLevel == 8 || Application.loadedLevel == 6 || Application.loadedLevel == 9)
        {
            GlobelValue.ValWestob1--;
            GlobelValue.ValEastob1++;
        }
    }

    /// <summary>
    /// Charges the crossing cost from the current seat names, which the crossing methods leave
    /// unchanged: it subtracts the cost from totalTime and stores it in timetaken for the
    /// sand-clock span. On levels 6 and 9 every listed pair costs the larger of its two single-item
    /// costs. A pair missing from the table leaves both values unchanged, so timetaken keeps the
    /// previous crossing's cost.
    /// </summary>
    public void TimerCal()
    {
        // Level-6 single costs are Thief1 2, Thief2 10, Moneybag1 1 and Moneybag2 5. Thief3 and
        // Moneybag3 have no entries here.
        if (Application.loadedLevel == 6)
        {
            // Two empty seats charge nothing. At most one of the exact-pair tests below can match,
            // since each fixes both names.
            if (GlobelValue.objectname != "none" || GlobelValue.objectname2 != "none")
            {

                // Example: Thief1 with Thief2 costs max(2, 10) = 10, so totalTime 30 becomes 20
                // and timetaken becomes 10.
                if (GlobelValue.objectname == "Thief1" && GlobelValue.objectname2 == "Thief2")
                {
                    GlobelValue.totalTime -= 10;
                    GlobelValue.timetaken = 10;
                }
                if (GlobelValue.objectname == "Thief1" && GlobelValue.objectname2 == "Moneybag1")
                {
                    GlobelValue.totalTime -= 2;
                    GlobelValue.timetaken = 2;
                }
                if (GlobelValue.objectname == "Thief1" && GlobelValue.objectname2 == "Moneybag2")
                {
                    GlobelValue.totalTime -= 5;
                    GlobelValue.timetaken = 5;
                }
                // A lone item pays its own cost. For example, Thief1 with an empty second seat
                // takes 2 from totalTime.
                if (GlobelValue.objectname == "Thief1" && GlobelValue.objectname2 == "none")
                {
                    GlobelValue.totalTime -= 2;
                    GlobelValue.timetaken = 2;
                }

                if (GlobelValue.objectname == "Thief2" && GlobelValue.objectname2 == "Thief1")
                {
                    GlobelValue.totalTime -= 10;
                    GlobelValue.timetaken = 10;
                }
                if (GlobelValue.objectname == "Thief2" && GlobelValue.objectname2 == "Moneybag1")
                {
                    GlobelValue.totalTime -= 10;
                    GlobelValue.timetaken = 10;
                }
                if (GlobelValue.objectname == "Thief2" && GlobelValue.objectname2 == "Moneybag2")
                {
                    GlobelValue.totalTime -= 10;
                    GlobelValue.timetaken = 10;
                }
                if (GlobelValue.objectname == "Thief2" && GlobelValue.objectname2 == "none")
                {
                    GlobelValue.totalTime -= 10;
                    GlobelValue.timetaken = 10;
                }

                if (GlobelValue.objectname == "Moneybag1" && GlobelValue.objectname2 == "Thief1")
                {
                    GlobelValue.totalTime -= 2;
                    GlobelValue.timetaken = 2;
                }
                if (GlobelValue.objectname == "Moneybag1" && GlobelValue.objectname2 == "Thief2")
                {
                    GlobelValue.totalTime -= 10;
                    GlobelValue.timetaken = 10;
                }
                if (GlobelValue.objectname == "Moneybag1" && GlobelValue.objectname2 == "Moneybag2")
                {
                    GlobelValue.totalTime -= 5;
                    GlobelValue.timetaken = 5;
                }
                if (GlobelValue.objectname == "Moneybag1" && GlobelValue.objectname2 == "none")
                {
                    GlobelValue.totalTime -= 1;
                    GlobelValue.timetaken = 1;
                }

                if (GlobelValue.objectname == "Moneybag2" && GlobelValue.objectname2 == "Thief1")
                {
                    GlobelValue.totalTime -= 5;
                    GlobelValue.timetaken = 5;
                }
                if (GlobelValue.objectname == "Moneybag2" && GlobelValue.objectname2 == "Thief2")
                {
                    GlobelValue.totalTime -= 10;
                    GlobelValue.timetaken = 10;
                }
                if (GlobelValue.objectname == "Moneybag2" && GlobelValue.objectname2 == "Moneybag1")
                {
                    GlobelValue.totalTime -= 5;
                    GlobelValue.timetaken = 5;
                }
                if (GlobelValue.objectname == "Moneybag2" && GlobelValue.objectname2 == "none")
                {
                    GlobelValue.totalTime -= 5;
                    GlobelValue.timetaken = 5;
                }

                if (GlobelValue.objectname == "none" && GlobelValue.objectname2 == "Thief1")
                {
                    GlobelValue.totalTime -= 2;
                    GlobelValue.timetaken = 2;
                }
                if (GlobelValue.objectname == "none" && GlobelValue.objectname2 =="Thief2")
                {
                    GlobelValue.totalTime -= 10;
                    GlobelValue.timetaken = 10;
                }
                if (GlobelValue.objectname == "none" && GlobelValue.objectname2 == "Moneybag1")
                {
                    GlobelValue.totalTime -= 1;
                    GlobelValue.timetaken = 1;
                }
                if (GlobelValue.objectname == "none" && GlobelValue.objectname2 == "Moneybag2")
                {
                    GlobelValue.totalTime -= 5;
                    GlobelValue.timetaken = 5;
                }

            }

        }

        // Level 8 charges a flat 2 per crossing whatever the seats hold, with no check for empty
        // seats.
        if (Application.loadedLevel == 8)
        {
            GlobelValue.totalTime -= 2;
            GlobelValue.timetaken = 2;
        }

        // Level-9 single costs are Thief1 3, Thief2 8, Moneybag1 1, Moneybag2 6 and Moneybag3 12.
        // Any pair containing Moneybag3 costs 12.
        if (Application.loadedLevel == 9)
        {
            if (GlobelValue.objectname != "none" || GlobelValue.objectname2 != "none")
            {

                // Example: Thief1 with Moneybag2 costs max(3, 6) = 6, so totalTime 20 becomes 14
                // and timetaken becomes 6.
                if (GlobelValue.objectname == "Thief1" && GlobelValue.objectname2 == "Thief2")
                {
                    GlobelValue.totalTime -= 8;
                    GlobelValue.timetaken = 8;
                }
                if (GlobelValue.objectname == "Thief1" && GlobelValue.objectname2 == "Moneybag1")
                {
                    GlobelValue.totalTime -= 3;
                    GlobelValue.timetaken = 3;
                }
                if (GlobelValue.objectname == "Thief1" && GlobelValue.objectname2 == "Moneybag2")
                {
                    GlobelValue.totalTime -= 6;
                    GlobelValue.timetaken = 6;
                }
                if (GlobelValue.objectname == "Thief1" && GlobelValue.objectname2 == "Moneybag3")
                {
                    GlobelValue.totalTime -= 12;
                    GlobelValue.timetaken = 12;
                }
                if (GlobelValue.objectname == "Thief1" && GlobelValue.objectname2 == "none")
                {
                    GlobelValue.totalTime -= 3;
                    GlobelValue.timetaken = 3;
                }

                if (GlobelValue.objectname == "Thief2" && GlobelValue.objectname2 == "Thief1")
                {
                    GlobelValue.totalTime -= 8;
                    GlobelValue.timetaken = 8;
                }
                if (GlobelValue.objectname == "Thief2" && GlobelValue.objectname2 == "Moneybag1")
                {
                    GlobelValue.totalTime -= 8;
                    GlobelValue.timetaken = 8;
                }
                if (GlobelValue.objectname == "Thief2" && GlobelValue.objectname2 == "Moneybag2")
                {
                    GlobelValue.totalTime -= 8;
                    GlobelValue.timetaken = 8;
                }
                if (GlobelValue.objectname == "Thief2" && GlobelValue.objectname2 == "Moneybag3")
                {
                    GlobelValue.totalTime -= 12;
                    GlobelValue.timetaken = 12;
                }
                if (GlobelValue.objectname == "Thief2" && GlobelValue.objectname2 == "none")
                {
                    GlobelValue.totalTime -= 8;
                    GlobelValue.timetaken = 8;
                }

                if (GlobelValue.objectname == "Moneybag1" && GlobelValue.objectname2 == "Thief1")
                {
                    GlobelValue.totalTime -= 3;
                    GlobelValue.timetaken = 3;
                }
                if (GlobelValue.objectname == "Moneybag1" && GlobelValue.objectname2 == "Thief2")
                {
                    GlobelValue.totalTime -= 8;
                    GlobelValue.timetaken = 8;
                }
                if (GlobelValue.objectname == "Moneybag1" && GlobelValue.objectname2 == "Moneybag2")
                {
                    GlobelValue.totalTime -= 6;
                    GlobelValue.timetaken = 6;
                }
                if (GlobelValue.objectname == "Moneybag1" && GlobelValue.objectname2 == "Moneybag3")
                {
                    GlobelValue.totalTime -= 12;
                    GlobelValue.timetaken = 12;
                }
                if (GlobelValue.objectname == "Moneybag1" && GlobelValue.objectname2 == "none")
                {
                    GlobelValue.totalTime -= 1;
                    GlobelValue.timetaken = 1;
                }

                if (GlobelValue.objectname == "Moneybag2" && GlobelValue.objectname2 == "Thief1")
                {
                    GlobelValue.totalTime -= 6;
                    GlobelValue.timetaken = 6;
                }
                if (GlobelValue.objectname == "Moneybag2" && GlobelValue.objectname2 == "Thief2")
                {
                    GlobelValue.totalTime -= 8;
                    GlobelValue.timetaken = 8;
                }
                if (GlobelValue.objectname == "Moneybag2" && GlobelValue.objectname2 == "Moneybag1")
                {
                    GlobelValue.totalTime -= 6;
                    GlobelValue.timetaken = 6;
                }
                if (GlobelValue.objectname == "Moneybag2" && GlobelValue.objectname2 == "Moneybag3")
                {
                    GlobelValue.totalTime -= 12;
                    GlobelValue.timetaken = 12;
                }
                if (GlobelValue.objectname == "Moneybag2" && GlobelValue.objectname2 == "none")
                {
                    GlobelValue.totalTime -= 6;
                    GlobelValue.timetaken = 6;
                }

                if (GlobelValue.objectname == "Moneybag3" && GlobelValue.objectname2 == "Thief1")
                {
                    GlobelValue.totalTime -= 12;
                    GlobelValue.timetaken = 12;
                }
                if (GlobelValue.objectname == "Moneybag3" && GlobelValue.objectname2 == "Thief2")
                {
                    GlobelValue.totalTime -= 12;
                    GlobelValue.timetaken = 12;
                }
                if (GlobelValue.objectname == "Moneybag3" && GlobelValue.objectname2 == "Moneybag1")
                {
                    GlobelValue.totalTime -= 12;
                    GlobelValue.timetaken = 12;
                }
                if (GlobelValue.objectname == "Moneybag3" && GlobelValue.objectname2 == "Moneybag2")
                {
                    GlobelValue.totalTime -= 12;
                    GlobelValue.timetaken = 12;
                }
                if (GlobelValue.objectname == "Moneybag3" && GlobelValue.objectname2 == "none")
                {
                    GlobelValue.totalTime -= 12;
                    GlobelValue.timetaken = 12;
                }

                if (GlobelValue.objectname == "none" && GlobelValue.objectname2 == "Thief1")
                {
                    GlobelValue.totalTime -= 3;
                    GlobelValue.timetaken = 3;
                }
                if (GlobelValue.objectname == "none" && GlobelValue.objectname2 == "Thief2")
                {
                    GlobelValue.totalTime -= 8;
                    GlobelValue.timetaken = 8;
                }
                if (GlobelValue.objectname == "none" && GlobelValue.objectname2 == "Moneybag1")
                {
                    GlobelValue.totalTime -= 1;
                    GlobelValue.timetaken = 1;
                }
                if (GlobelValue.objectname == "none" && GlobelValue.objectname2 == "Moneybag2")
                {
                    GlobelValue.totalTime -= 6;
                    GlobelValue.timetaken = 6;
                }
                if (GlobelValue.objectname == "none" && GlobelValue.objectname2 == "Moneybag3")
                {
                    GlobelValue.totalTime -= 12;
                    GlobelValue.timetaken = 12;
                }

            }

        }
    }

    /// <summary>
    /// Plays the sand clock for `timed` seconds and then freezes it again. Each crossing on levels
    /// 6, 8 and 9 starts a new coroutine without stopping an earlier one, so with overlapping runs
    /// the clock stops when the first of them finishes waiting.
    /// </summary>
    IEnumerator MyTimer(float timed)
    {
        // Speed 1 plays the SandClock animation at its authored rate, which Start had held at 0.
        SandClock.speed = 1;
        Debug.Log("yes it is Playing");
        // WaitForSeconds counts scaled game time, so the wait stretches or shrinks with
        // Time.timeScale.
        yield return new WaitForSeconds(timed);
        Debug.Log("yes it is Played for : " + timed);
        // Freezes the clock again until the next timed crossing starts another coroutine.
        SandClock.speed = 0;
    }
}
