/*
 * Puts a tapped passenger on a two-seat boat by changing static state in GlobelValue and firing a
 * trigger on its Animator. ObjectMovement works for the west shore and ObjectMovement2 for the
 * east. Each one checks GlobelValue.coastname first, then picks seat 1 or seat 2 from Place1 and
 * Place2. Next it matches objname against eight fixed names and checks that object's objcoast flag
 * to see which shore it stands on. A boarding records the name, marks the seat taken, lowers the
 * shore counter and, by Application.loadedLevel, adjusts tallies, removes a collection key or
 * resets the travel flags. Nothing here clears seats or coastname, so once both seats are full
 * every call returns without effect.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
/// <summary>
/// Each instance stands for one passenger. objname picks which branch of the boarding logic runs,
/// and obj receives that branch's trigger. An instance whose objname matches none of Thief1,
/// Thief2, Thief3, Moneybag1, Moneybag2, Moneybag3, Police or Criminal changes no state when either
/// method runs.
/// </summary>
public class Movetoboat2 : MonoBehaviour
{
    /// <summary>
    /// The Animator whose controller receives every trigger fired below. Seat 1 uses the names
    /// ending in Way1, p1 or 1c, and seat 2 the matching names ending in Way2, p2 or 2c. The chosen
    /// trigger alone tells the Animator which seat position to move this object to.
    /// </summary>
    public Animator obj;
    /// <summary>
    /// Compared with C# string ==, which is exact and case-sensitive, against the eight literals
    /// and the seat names in GlobelValue. It is also the value written into objectname or
    /// objectname2. So it is what the seat tests in later calls see as the seated passenger, and it
    /// is what blocks the same object from taking both seats.
    /// </summary>
    public string objname;
    /// <summary>
    /// Handles boarding from the west shore. It does nothing unless GlobelValue.coastname is
    /// "West", so a tap on a west passenger while the boat is east has no effect.
    /// </summary>
    public void ObjectMovement()
    {
         // coastname is matched exactly, so any other value, including null, turns the whole call
         // into a no-op. Every state change in this method sits inside this check, so no west
         // passenger boards while the boat is recorded on another side.
         if (GlobelValue.coastname=="West")
        {
            // && binds tighter than ||, so this reads as "seat 1 is free and this object is not
            // already seated". Seat 1 is always filled before seat 2. With seat 2 taken, the name
            // check stops the object already recorded in seat 2 from taking seat 1 as well.
            if (GlobelValue.Place1 == false && GlobelValue.Place2 == false && GlobelValue.objectname!=objname || GlobelValue.Place1 == false && GlobelValue.Place2 == true && GlobelValue.objectname2 != objname)
            {
                // Every name branch here needs the object's objcoast flag to be false, which this
                // method treats as standing on the west shore; ObjectMovement2 needs the same flag
                // true. The branches are separate ifs, but objname can equal at most one literal,
                // so at most one branch runs per call.
                if (objname == "Thief1" && GlobelValue.objcoast1 == false)
                {
                    // Fires the seat-1 trigger for this passenger. The seat-2 branch further down
                    // fires the Way2 form of the same name, so one passenger has one trigger for
                    // each seat.
                    obj.SetTrigger("Manway1");
                    // Recording the name here is what stops a double booking. If this object is
                    // tapped again with seat 2 still free, the seat-2 test below needs objectname
                    // != objname, and that test now fails.
                    GlobelValue.objectname = objname;
                    GlobelValue.Place1 = true;
                    GlobelValue.isboattravel = true;
                    // This method only ever lowers WestCoast; a counter at 3 becomes 2 after this
                    // boarding. Nothing here checks it against zero before the decrement.
                    GlobelValue.WestCoast--;
                    // Application.loadedLevel is the build index of the last loaded scene, so each
                    // block below is tied to a scene's place in the build settings. Moving scenes
                    // in that list changes which block runs. The tests compare one value with
                    // distinct constants, so at most one block matches.
                    if (Application.loadedLevel == 3)
                    {
                        // In scene 3 the west side keeps thieves in Val1 and money bags in Val2,
                        // so a thief boarding lowers Val1 by one. The east side uses Val3 and Val4
                        // in the same way.
                        GlobelValue.Val1--;
                    }
                    if (Application.loadedLevel == 4)
                    {
                        // Removes this passenger's key from the west-shore collection, so that
                        // collection no longer lists it. ObjectMovement2 removes the same key from
                        // eastcoastobject when the passenger leaves from the east.
                        GlobelValue.westcoastobject.Remove("9");
                    }
                    if (Application.loadedLevel == 5)
                    {
                        // Scene 5 keys its collection with its own short strings rather than the
                        // ones scene 4 uses, so each passenger has a different key per scene.
                        GlobelValue.westcoastobject.Remove("m1");
                    }
                    if (Application.loadedLevel == 6)
                    {
                        
                    }
                    if (Application.loadedLevel == 7)
                    {
                        
                    }
                    if (Application.loadedLevel == 8)
                    {
                        // Scene 8 checks this boarding against whoever sits in seat 2. The literal
                        // "none" is the only value of objectname2 treated as an empty seat. Any
                        // other occupant clears both travel flags. For example, Thief1 boarding
                        // next to Moneybag3 ends with isboattravel and isboattravel2 false, but
                        // boarding with "none" in seat 2 keeps isboattravel true from above.
                        if (GlobelValue.objectname2 != "none")
                        {
                            // Clearing both flags here overrides the true written near the top of
                            // this branch. The result therefore depends on this block running
                            // after that assignment.
                            GlobelValue.isboattravel2 = false;
                            GlobelValue.isboattravel = false;
                        }
                    }
                   
                    if (Application.loadedLevel == 10)
                    {
                        // In scene 10 the thief's seat flag is set back to false right after the
                        // true above, so boarding Thief1 there leaves isboattravel false. Its
                        // scene-10 key is then removed from the west collection.
                        GlobelValue.isboattravel = false;
                        GlobelValue.westcoastobject.Remove("Mo");
                    }
                }
                // Same steps as the Thief1 branch, but with objcoast2, its own trigger and its own
                // collection keys.
                if (objname == "Thief2" && GlobelValue.objcoast2 == false)
                {
                    obj.SetTrigger("Man2Way1");
                    GlobelValue.objectname = objname;
                    GlobelValue.Place1 = true;
                    GlobelValue.isboattravel = true;
                    GlobelValue.WestCoast--;
                    if (Application.loadedLevel == 3)
                    {
                        GlobelValue.Val1--;
                    }
                    if (Application.loadedLevel == 4)
                    {
                        GlobelValue.westcoastobject.Remove("11");
                    }
                    if (Application.loadedLevel == 5)
                    {
                        GlobelValue.westcoastobject.Remove("m2");
                    }
                    if (Application.loadedLevel == 6)
                    {
                        
                        
                    }
                    if (Application.loadedLevel == 8)
                    {
                        // In scene 8 Thief2 may share the boat with Moneybag3. With objectname2
                        // equal to "none" or "Moneybag3" the flags stay as set above. With
                        // Moneybag1 in seat 2 both flags become false.
                        if (GlobelValue.objectname2 != "none" && GlobelValue.objectname2 != "Moneybag3")
                        {
                            GlobelValue.isboattravel2 = false;
                            GlobelValue.isboattravel = false;
                        }
                    }
                    if (Application.loadedLevel == 9)
                    {
                        
                    }
                    if (Application.loadedLevel == 10)
                    {
                        // As with Thief1, scene 10 turns the seat flag off straight after boarding
                        // and removes this passenger's key.
                        GlobelValue.isboattravel = false;
                        GlobelValue.westcoastobject.Remove("Do");
                    }
                }
                // Thief3 has no key to remove in scene 4 and no scene-10 handling in this branch.
                // In those scenes its boarding only fires the trigger, fills seat 1, sets the flag
                // and lowers WestCoast.
                if (objname == "Thief3" && GlobelValue.objcoast3 == false)
                {
                    obj.SetTrigger("Man3Way1");
                    GlobelValue.objectname = objname;
                    GlobelValue.Place1 = true;
                    GlobelValue.isboattravel = true;
                    GlobelValue.WestCoast--;
                    if (Application.loadedLevel == 3)
                    {
                        GlobelValue.Val1--;
                    }
                    if (Application.loadedLevel == 4)
                    {
                       
                    }
                    if (Application.loadedLevel == 5)
                    {
                        GlobelValue.westcoastobject.Remove("m3");
                    }
                    if (Application.loadedLevel == 7)
                    {
                        // Thief3 is the only passenger whose boarding changes a flag in scene 7.
                        // Here it clears the seat-1 flag that was just set true.
                        GlobelValue.isboattravel = false;
                    }
                    
                    if (Application.loadedLevel == 8)
                    {
                        
                    }
                    if (Application.loadedLevel == 9)
                    {
                        
                    }
                    if (Application.loadedLevel == 10)
                    {
                        
                    }
                }
                // Unlike the thief branches, the money-bag branches set isboattravel only inside
                // the scene blocks. In a scene with no block for this branch, such as 7 or 10, the
                // flag keeps whatever value it had before this boarding.
                if (objname == "Moneybag1" && GlobelValue.objcoast4 == false)
                {
                    obj.SetTrigger("Money1Way1");
                    GlobelValue.objectname = objname;
                    GlobelValue.Place1 = true;
                    GlobelValue.WestCoast--;
                    if (Application.loadedLevel == 3)
                    {
                        GlobelValue.isboattravel = true;
                        GlobelValue.Val2--;
                    }
                    if (Application.loadedLevel == 4)
                    {
                        GlobelValue.isboattravel = true;
                        GlobelValue.westcoastobject.Remove("8");
                    }
                    if (Application.loadedLevel == 5)
                    {
                        GlobelValue.isboattravel = true;
                        GlobelValue.westcoastobject.Remove("w1");
                    }
                    if (Application.loadedLevel == 6)
                    {
                        GlobelValue.isboattravel = true;
                    }
                    if (Application.loadedLevel == 8)
                    {
                        GlobelValue.isboattravel = true;
                        // Scene 8 lets Moneybag1 share with Moneybag2 or Moneybag3. Trace: if
                        // objectname2 is "Thief2", all three inequalities hold and both flags
                        // become false. If it is "Moneybag2", the third test fails and
                        // isboattravel stays true.
                        if (GlobelValue.objectname2 != "none" && GlobelValue.objectname2 != "Moneybag3" && GlobelValue.objectname2 != "Moneybag2")
                        {
                            GlobelValue.isboattravel2 = false;
                            GlobelValue.isboattravel = false;
                        }
                    }
                    if (Application.loadedLevel == 9)
                    {
                        GlobelValue.isboattravel = true;
                    }
                }
                // Same pattern as Moneybag1, using objcoast5, its own trigger and its own keys.
                if (objname == "Moneybag2" && GlobelValue.objcoast5 == false)
                {
                    obj.SetTrigger("Money2Way1");
                    GlobelValue.objectname = objname;
                    GlobelValue.Place1 = true;
                    GlobelValue.WestCoast--;
                    if (Application.loadedLevel == 3)
                    {
                        GlobelValue.isboattravel = true;
                        GlobelValue.Val2--;
                    }
                    if (Application.loadedLevel == 4)
                    {
                        GlobelValue.isboattravel = true;
                        GlobelValue.westcoastobject.Remove("10");
                    }
                    if (Application.loadedLevel == 5)
                    {
                        GlobelValue.isboattravel = true;
                        GlobelValue.westcoastobject.Remove("w2");
                    }
                    if (Application.loadedLevel == 6)
                    {
                        
                         GlobelValue.isboattravel = true;
                    }
                    if (Application.loadedLevel == 8)
                    {
                        GlobelValue.isboattravel = true;
                        // For Moneybag2 the allowed scene-8 partners are Moneybag1 and Moneybag3.
                        // Every other seat-2 name except "none" clears both flags.
                        if (GlobelValue.objectname2 != "none" && GlobelValue.objectname2 != "Moneybag1" && GlobelValue.objectname2 != "Moneybag3")
                        {
                            GlobelValue.isboattravel2 = false;
                            GlobelValue.isboattravel = false;
                        }
                    }
                    if (Application.loadedLevel == 9)
                    {
                        GlobelValue.isboattravel = true;
                    }
                    if (Application.loadedLevel == 10)
                    {
                        // In scene 10 this branch leaves isboattravel false and removes the key.
                        // Moneybag1 has no scene-10 block in this seat.
                        GlobelValue.isboattravel = false;
                        GlobelValue.westcoastobject.Remove("Ca");
                    }
                }
                // Moneybag3 follows the same pattern, except in scene 8. There it never sets
                // isboattravel; it only clears both flags when Thief1 sits in seat 2. With any
                // other partner the flag keeps its earlier value.
                if (objname == "Moneybag3" && GlobelValue.objcoast6 == false)
                {
                    obj.SetTrigger("Money3Way1");
                    GlobelValue.objectname = objname;
                    GlobelValue.Place1 = true;
                    GlobelValue.WestCoast--;
                    if (Application.loadedLevel == 3)
                    {
                        GlobelValue.isboattravel = true;
                        GlobelValue.Val2--;
                    }
                    if (Application.loadedLevel == 4)
                    {
                        GlobelValue.isboattravel = true;
                        GlobelValue.westcoastobject.Remove("12");
                    }
                    if (Application.loadedLevel == 5)
                    {
                        GlobelValue.isboattravel = true;
                        GlobelValue.westcoastobject.Remove("w3");
                    }
                    if (Application.loadedLevel == 8)
                    {
                        if (GlobelValue.objectname2 == "Thief1")
                        {
                            GlobelValue.isboattravel2 = false;
                            GlobelValue.isboattravel = false;
                        }
                    }
                    if (Application.loadedLevel == 9)
                    {
                        GlobelValue.isboattravel = true;
                        // Writes the flag's value to the Unity console each time Moneybag3 boards
                        // seat 1 in scene 9.
                        Debug.Log(GlobelValue.isboattravel);
                    }
                    if (Application.loadedLevel == 10)
                    {
                        GlobelValue.isboattravel = false;
                        GlobelValue.westcoastobject.Remove("El");
                    }

                }
                // Police and Criminal have no per-scene handling. In every scene they board the
                // same way: trigger, seat record, travel flag and a lower WestCoast.
                if (objname == "Police" && GlobelValue.objcoast7 == false)
                {
                    obj.SetTrigger("Movetoboatp1");
                    GlobelValue.objectname = objname;
                    GlobelValue.Place1 = true;
                    GlobelValue.isboattravel = true; 
                    GlobelValue.WestCoast--;
                }
                if (objname == "Criminal" && GlobelValue.objcoast8 == false)
                {
                    obj.SetTrigger("Movetoboat1c");
                    GlobelValue.objectname = objname;
                    GlobelValue.Place1 = true;
                    GlobelValue.isboattravel = true; 
                    GlobelValue.WestCoast--;
                }
            }
            else if (GlobelValue.Place2==false &&GlobelValue.Place1==true && GlobelValue.objectname!=objname)
            {
                // This branch runs only when seat 1 is taken, seat 2 is free and the seat-1
                // occupant is not this object. Its branches write objectname2, Place2 and
                // isboattravel2 and fire the seat-2 triggers. They leave seat-1 state alone,
                // except where scene 8 clears both flags.
                if (objname == "Thief1" && GlobelValue.objcoast1 == false)
                {
                    obj.SetTrigger("Manway2");
                    // This record is what the seat-1 test above compares against objname. If seat
                    // 1 is later freed while this object still sits in seat 2, the object cannot
                    // take seat 1 as well.
                    GlobelValue.objectname2 = objname;
                    GlobelValue.Place2 = true;
                    GlobelValue.isboattravel2 = true;
                    // The counter drops the same way whichever seat is taken, so two boardings
                    // from a shore at 3 leave it at 1.
                    GlobelValue.WestCoast--;
                    if (Application.loadedLevel == 3)
                    {
                        GlobelValue.Val1--;
                    }
                    if (Application.loadedLevel == 4)
                    {
                        GlobelValue.westcoastobject.Remove("9");
                    }
                    if (Application.loadedLevel == 5)
                    {
                        GlobelValue.westcoastobject.Remove("m1");
                    }
                    if (Application.loadedLevel == 6)
                    {
                        
                         
                    }
                    if (Application.loadedLevel == 8)
                    {
                        // Scene 8 checks the other seat again, now against objectname. With seat 1
                        // already filled by this branch's precondition, Thief1 clears both flags
                        // unless seat 1 holds the literal "none".
                        if (GlobelValue.objectname != "none")
                        {
                            GlobelValue.isboattravel2 = false;
                            GlobelValue.isboattravel = false;
                        }
                    }
                  
                    if (Application.loadedLevel == 9)
                    {
                       
                    }
                    if (Application.loadedLevel == 10)
                    {
                        // Scene 10 clears the seat-2 flag straight after setting it, as seat 1
                        // does for the same passenger.
                        GlobelValue.isboattravel2 = false;
                        GlobelValue.westcoastobject.Remove("Mo");
                    }
                }
                if (objname == "Thief2" && GlobelValue.objcoast2 == false)
                {
                    obj.SetTrigger("Man2Way2");
                    GlobelValue.objectname2 = objname;
                    GlobelValue.Place2 = true;
                    GlobelValue.isboattravel2 = true;
                    GlobelValue.WestCoast--;
                    if (Application.loadedLevel == 3)
                    {
                        GlobelValue.Val1--;
                    }
                    if (Application.loadedLevel == 4)
                    {
                        GlobelValue.westcoastobject.Remove("11");
                    }
                    if (Application.loadedLevel == 5)
                    {
                        GlobelValue.westcoastobject.Remove("m2");
                    }
                    if (Application.loadedLevel == 6)
                    {
                        
                    }
                    if (Application.loadedLevel == 8)
                    {
                        // Moneybag3 is again the only partner that keeps Thief2's flags. Any other
                        // seat-1 name except "none" clears both.
                        if (GlobelValue.objectname != "none" && GlobelValue.objectname != "Moneybag3")
                        {
                            GlobelValue.isboattravel2 = false;
                            GlobelValue.isboattravel = false;
                        }
                    }
                    
                    if (Application.loadedLevel == 9)
                    {
                       
                    }
                    
                    if (Application.loadedLevel == 10)
                    {
                        GlobelValue.isboattravel2 = false;
                        GlobelValue.westcoastobject.Remove("Do");
                    }
                }
                // Thief3 in seat 2 follows the seat-1 steps, with its own trigger. Its scene-7
                // handling clears isboattravel2.
                if (objname == "Thief3" && GlobelValue.objcoast3 == false)
                {
                    obj.SetTrigger("Man3Way2");
                    GlobelValue.objectname2 = objname;
                    GlobelValue.Place2 = true;
                    GlobelValue.isboattravel2 = true; 
                    GlobelValue.WestCoast--;
                    if (Application.loadedLevel == 3)
                    {
                        GlobelValue.Val1--;
                    }
                    if (Application.loadedLevel == 4)
                    {
                        
                    }
                    if (Application.loadedLevel == 5)
                    {
                        GlobelValue.westcoastobject.Remove("m3");
                    }
                    if (Application.loadedLevel == 7)
                    {
                        // Only Thief3 has scene-7 handling in this seat, as in seat 1.
                        GlobelValue.isboattravel2 = false;
                    }
                    if (Application.loadedLevel == 8)
                    {
                        
                    }
                }
                // Money bags in seat 2 set isboattravel2 only inside the scene blocks. In scenes
                // without a block here, such as 7, the flag keeps its earlier value.
                if (objname == "Moneybag1" && GlobelValue.objcoast4 == false)
                {
                    obj.SetTrigger("Money1Way2");
                    GlobelValue.objectname2 = objname;
                    GlobelValue.Place2 = true;
                    GlobelValue.WestCoast--;
                    if (Application.loadedLevel == 3)
                    {
                        GlobelValue.isboattravel2 = true;
                        GlobelValue.Val2--;
                    }
                    if (Application.loadedLevel == 4)
                    {
                        GlobelValue.isboattravel2 = true;
                        GlobelValue.westcoastobject.Remove("8");
                    }
                    if (Application.loadedLevel == 5)
                    {
                        GlobelValue.isboattravel2 = true;
                        GlobelValue.westcoastobject.Remove("w1");
                    }
                    if (Application.loadedLevel == 6)
                    {
                        GlobelValue.isboattravel2 = true;
                    }
                    if (Application.loadedLevel == 8)
                    {
                        GlobelValue.isboattravel2 = true;
                        // Same partner rule as in seat 1. With objectname "Moneybag2" or
                        // "Moneybag3" the flags stay true; with "Police", for example, both become
                        // false.
                        if (GlobelValue.objectname != "none" && GlobelValue.objectname != "Moneybag3"
                            && GlobelValue.objectname != "Moneybag2")
                        {
                            GlobelValue.isboattravel2 = false;
                            GlobelValue.isboattravel = false;
                        }
                    }
                    if (Application.loadedLevel == 9)
                    {
                        GlobelValue.isboattravel2 = true;
                    }
                    if (Application.loadedLevel == 10)
                    {
                        // In scene 10 a Moneybag1 boarding into seat 2 leaves isboattravel2 true
                        // and removes no key. The seat-1 branch for Moneybag1 has no scene-10
                        // block at all.
                        GlobelValue.isboattravel2 = true;
                    }
                }
                // Moneybag2 in seat 2 uses objcoast5 and the same keys as its seat-1 branch.
                if (objname == "Moneybag2" && GlobelValue.objcoast5 == false)
                {
                    obj.SetTrigger("Money2Way2");
                    GlobelValue.objectname2 = objname;
                    GlobelValue.Place2 = true;
                    GlobelValue.WestCoast--;
                    if (Application.loadedLevel == 3)
                    {
                        GlobelValue.isboattravel2 = true;
                        GlobelValue.Val2--;
                    }
                    if (Application.loadedLevel == 4)
                    {
                        GlobelValue.westcoastobject.Remove("10");
                        GlobelValue.isboattravel2 = true;
                    }
                    if (Application.loadedLevel == 5)
                    {
                        GlobelValue.isboattravel2 = true;
                        GlobelValue.westcoastobject.Remove("w2");
                    }
                    if (Application.loadedLevel == 6)
                    {
                        GlobelValue.isboattravel2 = true;
                    }
                    if (Application.loadedLevel == 8)
                    {
                        GlobelValue.isboattravel2 = true;
                        // Moneybag1 and Moneybag3 are the partners that keep the flags. For
                        // example, Thief1 in seat 1 clears both.
                        if (GlobelValue.objectname != "none" && GlobelValue.objectname != "Moneybag1" && GlobelValue.objectname != "Moneybag3")
                        {
                            GlobelValue.isboattravel2 = false;
                            GlobelValue.isboattravel = false;
                        }
                    }
                    if (Application.loadedLevel == 9)
                    {
                        GlobelValue.isboattravel2 = true;
                    }
                    if (Application.loadedLevel == 10)
                    {
                        // As in seat 1, scene 10 leaves this passenger's flag false and removes
                        // its key.
                        GlobelValue.isboattravel2 = false;
                        GlobelValue.westcoastobject.Remove("Ca");
                    }
                }
                // As in seat 1, scene 8 does not set isboattravel2 for Moneybag3. It only clears
                // both flags when Thief1 holds seat 1.
                if (objname == "Moneybag3" && GlobelValue.objcoast6 == false)
                {
                    obj.SetTrigger("Money3Way2");
                    GlobelValue.objectname2 = objname;
                    GlobelValue.Place2 = true;
                    GlobelValue.WestCoast--;
                    if (Application.loadedLevel == 3)
                    {
                        GlobelValue.isboattravel2 = true;
                        GlobelValue.Val2--;
                    }
                    if (Application.loadedLevel == 4)
                    {
                        GlobelValue.isboattravel2 = true;
                        GlobelValue.westcoastobject.Remove("12");
                    }
                    if (Application.loadedLevel == 5)
                    {
                        GlobelValue.isboattravel2 = true;
                        GlobelValue.westcoastobject.Remove("w3");
                    }
                    if (Application.loadedLevel == 8)
                    {
                        if (GlobelValue.objectname == "Thief1")
                        {
                            GlobelValue.isboattravel2 = false;
                            GlobelValue.isboattravel = false;
                        }
                    }
                    if (Application.loadedLevel == 9)
                    {
                        GlobelValue.isboattravel2 = true;
                    }
                    if (Application.loadedLevel == 10)
                    {
                        GlobelValue.isboattravel2 = false;
                        GlobelValue.westcoastobject.Remove("El");
                    }
                }
                // Police and Criminal board seat 2 the same way in every scene, with no per-scene
                // handling.
                if (objname == "Police" && GlobelValue.objcoast7 == false)
                {
                    obj.SetTrigger("Movetoboatp2");
                    GlobelValue.objectname2 = objname;
                    GlobelValue.Place2 = true;
                    GlobelValue.isboattravel2 = true; 
                    GlobelValue.WestCoast--;
                }
                if (objname == "Criminal" && GlobelValue.objcoast8 == false)
                {
                    obj.SetTrigger("Movetoboat2c");
                    GlobelValue.objectname2 = objname;
                    GlobelValue.Place2 = true;
                    GlobelValue.isboattravel2 = true; 
                    GlobelValue.WestCoast--;
                }
            }
           
           
        }
    }


    /// <summary>
    /// Handles boarding from the east shore. It mirrors ObjectMovement, but requires coastname
    /// "East", objcoast true, lowers Eastcoast, and edits eastcoastobject, Val3 and Val4. It reuses
    /// the same animator triggers as the west side.
    /// </summary>
    public void ObjectMovement2()
    {
         // The check is the same as the west one, but it needs "East". Any other value, null
         // included, leaves all state unchanged.
         if (GlobelValue.coastname=="East")
        {
            // This is the same precedence as the west side: seat 1 is filled whenever it is free
            // and this object is not already seated.
            if (GlobelValue.Place1 == false && GlobelValue.Place2 == false && GlobelValue.objectname!=objname ||
                GlobelValue.Place1 == false && GlobelValue.Place2 == true && GlobelValue.objectname2 != objname)
            {
                // East boarding needs the objcoast flag to be true, the opposite of the west
                // method. The same object can therefore pass only one of the two methods for a
                // given flag value.
                if (objname == "Thief1" && GlobelValue.objcoast1 == true)
                {
                    obj.SetTrigger("Manway1");
                    GlobelValue.objectname = objname;
                    GlobelValue.Place1 = true;
                    GlobelValue.isboattravel = true;
                    // Eastcoast is the east counterpart of WestCoast and is only lowered here. Two
                    // east boardings take it from 2 to 0, with no lower bound checked.
                    GlobelValue.Eastcoast--;
                    if (Application.loadedLevel == 3)
                    {
                        // Scene 3 on the east side counts thieves in Val3, so this lowers that
                        // tally by one.
                        GlobelValue.Val3--;
                    }
                    if (Application.loadedLevel == 4)
                    {
                        // Removes the same scene-4 key that the west method removes, but from
                        // eastcoastobject.
                        GlobelValue.eastcoastobject.Remove("9");
                    }
                    if (Application.loadedLevel == 5)
                    {
                        GlobelValue.eastcoastobject.Remove("m1");
                    }
                    if (Application.loadedLevel == 6)
                    {
                        
                    }
                    if (Application.loadedLevel == 8)
                    {
                        // The scene-8 rule is the same as on the west side. Any seat-2 occupant
                        // other than "none" clears both flags.
                        if (GlobelValue.objectname2 != "none")
                        {
                            GlobelValue.isboattravel2 = false;
                            GlobelValue.isboattravel = false;
                        }
                    }
                   
                    if (Application.loadedLevel == 10)
                    {
                        // Scene 10 clears the flag and removes the key, as on the west side.
                        GlobelValue.isboattravel = false;
                        GlobelValue.eastcoastobject.Remove("Mo");
                    }
                }
                // Thief2 from the east uses objcoast2 true, Val3 in scene 3 and the same keys as
                // on the west side.
                if (objname == "Thief2" && GlobelValue.objcoast2 == true)
                {
                    obj.SetTrigger("Man2Way1");
                    GlobelValue.objectname = objname;
                    GlobelValue.Place1 = true;
                    GlobelValue.isboattravel = true;
                    GlobelValue.Eastcoast--;
                    if (Application.loadedLevel == 3)
                    {
                        GlobelValue.Val3--;
                    }
                    if (Application.loadedLevel == 4)
                    {
                        GlobelValue.eastcoastobject.Remove("11");
                    }
                    if (Application.loadedLevel == 5)
                    {
                        GlobelValue.eastcoastobject.Remove("m2");
                    }
                    if (Application.loadedLevel == 6)
                    {
                        
                       
                    }
                    if (Application.loadedLevel == 8)
                    {
                        // Thief2 may share the boat only with Moneybag3, or sit alone, for the
                        // flags to stay true.
                        if (GlobelValue.objectname2 != "none" && GlobelValue.objectname2 != "Moneybag3")
                        {
                            GlobelValue.isboattravel2 = false;
                            GlobelValue.isboattravel = false;
                        }
                    }
                    if (Application.loadedLevel == 9)
                    {
                       
                    }
                    if (Application.loadedLevel == 10)
                    {
                        GlobelValue.isboattravel = false;
                        GlobelValue.eastcoastobject.Remove("Do");
                    }
                }
                // Thief3 from the east has no key removal in scene 4 and no scene-10 block, as on
                // the west side.
                if (objname == "Thief3" && GlobelValue.objcoast3 == true)
                {
                    obj.SetTrigger("Man3Way1");
                    GlobelValue.objectname = objname;
                    GlobelValue.Place1 = true;
                    GlobelValue.isboattravel = true;
                    GlobelValue.Eastcoast--;
                    if (Application.loadedLevel == 3)
                    {
                        GlobelValue.Val3--;
                    }
                    if (Application.loadedLevel == 4)
                    {
                       
                    }
                    if (Application.loadedLevel == 5)
                    {
                        GlobelValue.eastcoastobject.Remove("m3");
                    }
                    if (Application.loadedLevel == 7)
                    {
                        // This clears the seat-1 flag for Thief3 boarding in scene 7.
                        GlobelValue.isboattravel = false;
                    }
                    
                    if (Application.loadedLevel == 8)
                    {
                        
                    }
                   
                }
                // Money bags from the east lower Val4 in scene 3 and set isboattravel only inside
                // the scene blocks.
                if (objname == "Moneybag1" && GlobelValue.objcoast4 == true)
                {
                    obj.SetTrigger("Money1Way1");
                    GlobelValue.objectname = objname;
                    GlobelValue.Place1 = true;
                    GlobelValue.Eastcoast--;
                    if (Application.loadedLevel == 3)
                    {
                        GlobelValue.isboattravel = true;
                        GlobelValue.Val4--;
                    }
                    if (Application.loadedLevel == 4)
                    {
                        GlobelValue.isboattravel = true;
                        GlobelValue.eastcoastobject.Remove("8");
                    }
                    if (Application.loadedLevel == 5)
                    {
                        GlobelValue.isboattravel = true;
                        GlobelValue.eastcoastobject.Remove("w1");
                    }
                    if (Application.loadedLevel == 6)
                    {
                        GlobelValue.isboattravel = true;
                    }
                    if (Application.loadedLevel == 8)
                    {
                        GlobelValue.isboattravel = true;
                        // The scene-8 partner rule is the same as on the west side: Moneybag2 or
                        // Moneybag3 keep the flags, and any other named occupant clears both.
                        if (GlobelValue.objectname2 != "none" && GlobelValue.objectname2 != "Moneybag3" && GlobelValue.objectname2!="Moneybag2")
                        {
                            GlobelValue.isboattravel2 = false;
                            GlobelValue.isboattravel = false;
                        }
                    }
                    if (Application.loadedLevel == 9)
                    {
                        GlobelValue.isboattravel = true;
                    }
                    if (Application.loadedLevel == 10)
                    {
                        // In scene 10 this branch sets isboattravel true and removes no key. The
                        // west Moneybag1 seat-1 branch has no scene-10 block.
                        GlobelValue.isboattravel = true;
                    }
                }
                // Moneybag2 from the east uses objcoast5 true and the scene 4 and 5 keys it uses
                // on the west side.
                if (objname == "Moneybag2" && GlobelValue.objcoast5 == true)
                {
                    obj.SetTrigger("Money2Way1");
                    GlobelValue.objectname = objname;
                    GlobelValue.Place1 = true;
                    GlobelValue.Eastcoast--;
                    if (Application.loadedLevel == 3)
                    {
                        GlobelValue.isboattravel = true;
                        GlobelValue.Val4--;
                    }
                    if (Application.loadedLevel == 4)
                    {
                        GlobelValue.isboattravel = true;
                        GlobelValue.eastcoastobject.Remove("10");
                    }
                    if (Application.loadedLevel == 5)
                    {
                        GlobelValue.isboattravel = true;
                        GlobelValue.eastcoastobject.Remove("w2");
                    }
                    if (Application.loadedLevel == 6)
                    {
                        GlobelValue.isboattravel = true;
                    }
                    if (Application.loadedLevel == 8)
                    {
                        GlobelValue.isboattravel = true;
                        // With objectname2 "Moneybag1" or "Moneybag3" the flags stay true. With
                        // "Thief3", for example, both become false.
                        if (GlobelValue.objectname2 != "none" && GlobelValue.objectname2 != "Moneybag1"
                            && GlobelValue.objectname2 != "Moneybag3")
                        {
                            GlobelValue.isboattravel2 = false;
                            GlobelValue.isboattravel = false;
                        }
                    }
                    if (Application.loadedLevel == 9)
                    {
                        GlobelValue.isboattravel = true;
                    }
                    if (Application.loadedLevel == 10)
                    {
                        // In scene 10 this branch only removes the key. isboattravel keeps the
                        // value it had before this boarding, whereas the west branch sets it
                        // false.
                        GlobelValue.eastcoastobject.Remove("Ca");
                    }
                }
                // Moneybag3 from the east follows the west seat-1 steps. In scene 8 it again only
                // clears the flags when Thief1 holds seat 2.
                if (objname == "Moneybag3" && GlobelValue.objcoast6 == true)
                {
                    obj.SetTrigger("Money3Way1");
                    GlobelValue.objectname = objname;
                    GlobelValue.Place1 = true;
                    GlobelValue.Eastcoast--;
                    if (Application.loadedLevel == 3)
                    {
                        GlobelValue.isboattravel = true;
                        GlobelValue.Val4--;
                    }
                    if (Application.loadedLevel == 4)
                    {
                        GlobelValue.isboattravel = true;
                        GlobelValue.eastcoastobject.Remove("12");
                    }
                    if (Application.loadedLevel == 5)
                    {
                        GlobelValue.isboattravel = true;
                        GlobelValue.eastcoastobject.Remove("w3");
                    }
                    if (Application.loadedLevel == 8)
                    {
                        if (GlobelValue.objectname2 == "Thief1")
                        {
                            GlobelValue.isboattravel2 = false;
                            GlobelValue.isboattravel = false;
                        }
                    }
                    if (Application.loadedLevel == 9)
                    {
                        GlobelValue.isboattravel = true;
                    }
                    if (Application.loadedLevel == 10)
                    {
                        // In scene 10 only the key is removed here, so the travel flag is left as
                        // it was.
                        GlobelValue.eastcoastobject.Remove("El");
                    }
                }
                // Police and Criminal from the east have no per-scene handling and board the same
                // way in every scene.
                if (objname == "Police" && GlobelValue.objcoast7 == true)
                {
                    obj.SetTrigger("Movetoboatp1");
                    GlobelValue.objectname = objname;
                    GlobelValue.Place1 = true;
                    GlobelValue.isboattravel = true; 
                    GlobelValue.Eastcoast--;
                }
                if (objname == "Criminal" && GlobelValue.objcoast8 == true)
                {
                    obj.SetTrigger("Movetoboat1c");
                    GlobelValue.objectname = objname;
                    GlobelValue.Place1 = true;
                    GlobelValue.isboattravel = true; 
                    GlobelValue.Eastcoast--;
                }
            }
            else  
            if (GlobelValue.Place2 == false && GlobelValue.Place1 == true && GlobelValue.objectname != objname)
            {
                // The seat-2 east branches run only when seat 1 is held by a different object and
                // seat 2 is free. With both seats full, nothing changes.
                if (objname == "Thief1" && GlobelValue.objcoast1 == true)
                {
                    obj.SetTrigger("Manway2");
                    GlobelValue.objectname2 = objname;
                    GlobelValue.Place2 = true;
                    GlobelValue.isboattravel2 = true;
                    GlobelValue.Eastcoast--;
                    if (Application.loadedLevel == 3)
                    {
                        GlobelValue.Val3--;
                    }
                    if (Application.loadedLevel == 4)
                    {
                        GlobelValue.eastcoastobject.Remove("9");
                    }
                    if (Application.loadedLevel == 5)
                    {
                        GlobelValue.eastcoastobject.Remove("m1");
                    }
                    if (Application.loadedLevel == 6)
                    {
                       
                    }
                    if (Application.loadedLevel == 8)
                    {
                        // As on the west side, Thief1 in seat 2 clears both flags whenever seat 1
                        // holds anything but "none".
                        if (GlobelValue.objectname != "none")
                        {
                            GlobelValue.isboattravel2 = false;
                            GlobelValue.isboattravel = false;
                        }
                    }
                   
                    if (Application.loadedLevel == 9)
                    {
                       
                    }
                    if (Application.loadedLevel == 10)
                    {
                        // Scene 10 turns the seat-2 flag off right after boarding and removes the
                        // key.
                        GlobelValue.isboattravel2 = false;
                        GlobelValue.eastcoastobject.Remove("Mo");
                    }
                }
                if (objname == "Thief2" && GlobelValue.objcoast2 == true)
                {
                    obj.SetTrigger("Man2Way2");
                    GlobelValue.objectname2 = objname;
                    GlobelValue.Place2 = true;
                    GlobelValue.isboattravel2 = true;
                    GlobelValue.Eastcoast--;
                    if (Application.loadedLevel == 3)
                    {
                        GlobelValue.Val3--;
                    }
                    if (Application.loadedLevel == 4)
                    {
                        GlobelValue.eastcoastobject.Remove("11");
                    }
                    if (Application.loadedLevel == 5)
                    {
                        GlobelValue.eastcoastobject.Remove("m2");
                    }
                    if (Application.loadedLevel == 6)
                    {
                       
                    }
                    if (Application.loadedLevel == 8)
                    {
                        // Thief2 keeps its flags only next to Moneybag3.
                        if (GlobelValue.objectname != "none" && GlobelValue.objectname != "Moneybag3")
                        {
                            GlobelValue.isboattravel2 = false;
                            GlobelValue.isboattravel = false;
                        }
                    }
                   
                    if (Application.loadedLevel == 9)
                    {
                       
                    }
                    
                    if (Application.loadedLevel == 10)
                    {
                        GlobelValue.isboattravel2 = false;
                        GlobelValue.eastcoastobject.Remove("Do");
                    }
                }
                // Thief3 in seat 2 from the east changes a flag only in scene 7.
                if (objname == "Thief3" && GlobelValue.objcoast3 == true)
                {
                    obj.SetTrigger("Man3Way2");
                    GlobelValue.objectname2= objname;
                    GlobelValue.Place2 = true;
                    GlobelValue.isboattravel2 = true; 
                    GlobelValue.Eastcoast --;
                    if (Application.loadedLevel == 3)
                    {
                        GlobelValue.Val3--;
                    }
                    if (Application.loadedLevel == 4)
                    {
                        
                    }
                    if (Application.loadedLevel == 5)
                    {
                        GlobelValue.eastcoastobject.Remove("m3");
                    }
                    if (Application.loadedLevel == 7)
                    {
                        // This clears isboattravel2 for Thief3 in scene 7.
                        GlobelValue.isboattravel2 = false;
                    }
                    if (Application.loadedLevel == 8)
                    {
                        
                    }
                     
                    
                }
                // Moneybag1 in seat 2 from the east sets isboattravel2 in scenes 3, 4, 5, 6, 8, 9
                // and 10.
                if (objname == "Moneybag1" && GlobelValue.objcoast4 == true)
                {
                    obj.SetTrigger("Money1Way2");
                    GlobelValue.objectname2 = objname;
                    GlobelValue.Place2 = true;
                    GlobelValue.Eastcoast--;
                    if (Application.loadedLevel == 3)
                    {
                        GlobelValue.isboattravel2 = true;
                        GlobelValue.Val4--;
                    }
                    if (Application.loadedLevel == 4)
                    {
                        GlobelValue.isboattravel2 = true;
                        GlobelValue.eastcoastobject.Remove("8");
                    }
                    if (Application.loadedLevel == 5)
                    {
                        GlobelValue.isboattravel2 = true;
                        GlobelValue.eastcoastobject.Remove("w1");
                    }
                    if (Application.loadedLevel == 6)
                    {
                        GlobelValue.isboattravel2 = true;
                    }
                    if (Application.loadedLevel == 8)
                    {
                        GlobelValue.isboattravel2 = true;
                        // The same partner rule as in seat 1 applies, now checked against the
                        // seat-1 name.
                        if (GlobelValue.objectname != "none" && GlobelValue.objectname != "Moneybag3" 
                            && GlobelValue.objectname != "Moneybag2")
                        {
                            GlobelValue.isboattravel2 = false;
                            GlobelValue.isboattravel = false;
                        }
                    }
                    if (Application.loadedLevel == 9)
                    {
                        GlobelValue.isboattravel2 = true;
                    }
                    if (Application.loadedLevel == 10)
                    {
                        GlobelValue.isboattravel2 = true;
                    }
                }
                // Moneybag2 in seat 2 from the east sets isboattravel2 in scenes 3, 4, 5, 6, 8 and
                // 9. Scene 10 only removes its key.
                if (objname == "Moneybag2" && GlobelValue.objcoast5 == true)
                {
                    obj.SetTrigger("Money2Way2");
                    GlobelValue.objectname2 = objname;
                    GlobelValue.Place2 = true;
                    GlobelValue.Eastcoast--;
                    if (Application.loadedLevel == 3)
                    {
                        GlobelValue.isboattravel2 = true;
                        GlobelValue.Val4--;
                    }
                    if (Application.loadedLevel == 4)
                    {
                        GlobelValue.isboattravel2 = true;
                        GlobelValue.eastcoastobject.Remove("10");
                    }
                    if (Application.loadedLevel == 5)
                    {
                        GlobelValue.isboattravel2 = true;
                        GlobelValue.eastcoastobject.Remove("w2");
                    }
                    if (Application.loadedLevel == 6)
                    {
                        GlobelValue.isboattravel2 = true;
                    }
                    if (Application.loadedLevel == 8)
                    {
                        GlobelValue.isboattravel2 = true;
                        // Moneybag1 and Moneybag3 are the partners that keep the flags; any other
                        // named seat-1 occupant clears both.
                        if (GlobelValue.objectname != "none" && GlobelValue.objectname != "Moneybag1" 
                            && GlobelValue.objectname != "Moneybag3")
                        {
                            GlobelValue.isboattravel2 = false;
                            GlobelValue.isboattravel = false;
                        }
                    }
                    if (Application.loadedLevel == 9)
                    {
                        GlobelValue.isboattravel2 = true;
                    }
                    if (Application.loadedLevel == 10)
                    {
                        // Only the key is removed in scene 10, so isboattravel2 keeps its prior
                        // value.
                        GlobelValue.eastcoastobject.Remove("Ca");
                    }
                }
                // Moneybag3 in seat 2 from the east never sets isboattravel2 in scene 8 or 10.
                // Scene 8 only clears both flags when Thief1 holds seat 1.
                if (objname == "Moneybag3" && GlobelValue.objcoast6 == true)
                {
                    obj.SetTrigger("Money3Way2");
                    GlobelValue.objectname2 = objname;
                    GlobelValue.Place2 = true;
                    GlobelValue.Eastcoast--;
                    if (Application.loadedLevel == 3)
                    {
                        GlobelValue.isboattravel2 = true;
                        GlobelValue.Val4--;
                    }
                    if (Application.loadedLevel == 4)
                    {
                        GlobelValue.isboattravel2 = true;
                        GlobelValue.eastcoastobject.Remove("12");
                    }
                    if (Application.loadedLevel == 5)
                    {
                        GlobelValue.isboattravel2 = true;
                        GlobelValue.eastcoastobject.Remove("w3");
                    }
                    if (Application.loadedLevel == 8)
                    {
                        if (GlobelValue.objectname == "Thief1")
                        {
                            GlobelValue.isboattravel2 = false;
                            GlobelValue.isboattravel = false;
                        }
                    }
                    if (Application.loadedLevel == 9)
                    {
                        GlobelValue.isboattravel2 = true;
                    }
                    if (Application.loadedLevel == 10)
                    {
                        // Scene 10 removes the key and leaves the flag untouched.
                        GlobelValue.eastcoastobject.Remove("El");
                    }
                }
                // Police and Criminal take seat 2 from the east in the same way in every scene.
                if (objname == "Police" && GlobelValue.objcoast7 == true)
                {
                    obj.SetTrigger("Movetoboatp2");
                    GlobelValue.objectname2 = objname;
                    GlobelValue.Place2 = true;
                    GlobelValue.isboattravel2 = true; 
                    GlobelValue.Eastcoast--;
                }
                if (objname == "Criminal" && GlobelValue.objcoast8 == true)
                {
                    obj.SetTrigger("Movetoboat2c");
                    GlobelValue.objectname2 = objname;
                    GlobelValue.Place2 = true;
                    GlobelValue.isboattravel2 = true; 
                    GlobelValue.Eastcoast--;
                }
            }
        }
    }
}
