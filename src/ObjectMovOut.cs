/*
 * Moves the passenger in one boat seat onto the shore named by GlobelValue.coastname when the boat
 * lands. It plays that passenger's Animator trigger, marks which shore the passenger now stands
 * on, and frees the seat. It also adds to the shore's arrival count and applies bookkeeping that
 * depends on the loaded level. There are four entry points, one for each pairing of shore (West,
 * East) with seat (one: objectname/Place1/isboattravel; two: objectname2/Place2/isboattravel2).
 * All state lives in static GlobelValue fields, so one call changes what every other script reads.
 * A call does nothing unless the seat's Place flag is true and coastname matches its shore.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Unloads whatever sits in the two boat seats onto the shore named by GlobelValue.coastname,
/// firing each passenger's move-out animation and updating shore flags, counts and per-level lists.
/// </summary>
public class ObjectMovOut : MonoBehaviour
{
    /// <summary>
    /// Animators matched by name: obj1–obj3 answer to "Thief1"–"Thief3" and obj4–obj6 to
    /// "Moneybag1"–"Moneybag3". Each one is triggered from whichever seat holds that passenger.
    /// </summary>
    public Animator obj1;public Animator obj2;public Animator obj3;public Animator obj4;public Animator obj5;public Animator obj6;
    /// <summary>
    /// obj7 answers to "Police" and obj8 to "Criminal". Neither of them has level-specific handling
    /// in any method.
    /// </summary>
    public Animator obj7;public Animator obj8;

    /// <summary>
    /// Empties seat one (objectname, Place1) onto the west shore. Does nothing unless coastname is
    /// "West" and Place1 is set.
    /// </summary>
    public void ObjectMovementout()
    {
        // Both conditions are needed. A call made while the boat is at the east shore, or while
        // seat one is empty, falls straight through and leaves all state untouched, including
        // Place1.
        if (GlobelValue.coastname == "West" && GlobelValue.Place1 == true)
        {
            // The name checks are separate ifs, not else-ifs. They still act as a switch, because
            // a matching branch sets objectname to "none" before the next check runs, so at most
            // one branch fires per call.
            if (GlobelValue.objectname == "Thief1")
            {
                // The same trigger name is used in all four methods. The trigger fired here
                // therefore does not depend on which shore or seat the passenger leaves from.
                obj1.SetTrigger("MoveoutBoat1");
                GlobelValue.objectname = "none";
                // objcoast flags record the shore: false means west (set here and in
                // ObjectMovementout2), true means east (set in ObjectMovementout3 and
                // ObjectMovementout4).
                GlobelValue.objcoast1 = false;
                // The seat's travel flag is cleared first. The level-4 branch below sets it back
                // to true, so the order of these two writes decides the final value.
                GlobelValue.isboattravel = false;

                // WestCoast only goes up in this file. Each landing adds exactly one, whatever the
                // level.
                GlobelValue.WestCoast++;

                // Application.loadedLevel is the build index of the loaded scene. On level 3 the
                // landing is tallied by kind and shore: Val1 counts thieves west, Val2 money bags
                // west, Val3 thieves east, Val4 money bags east.
                if(Application.loadedLevel == 3){
                    GlobelValue.Val1++;
                }

                if(Application.loadedLevel == 4){
                    // On level 4 the flag ends up true. For example, at level 4 the flag is false
                    // after the earlier write and true after this one, so the seat keeps its
                    // travelling state after unloading.
                    GlobelValue.isboattravel = true;
                    // Appends a per-passenger tag to the west shore list. The tag set depends on
                    // the level: numeric strings on level 4, "m"/"w" strings on level 5,
                    // two-letter strings on level 10.
                    GlobelValue.westcoastobject.Add("9");
                }

                if(Application.loadedLevel == 5){
                    GlobelValue.westcoastobject.Add("m1");
                }

                // On level 8, unloading seat one re-arms seat two when seat two is still occupied.
                // If objectname2 is "Police", isboattravel2 becomes true; if it is "none",
                // isboattravel2 is left as it was.
                if(Application.loadedLevel == 8 && GlobelValue.objectname2 != "none"){
                    GlobelValue.isboattravel2 = true;
                }

                // The level-10 tag for Thief1. Only Thief1, Thief2, Moneybag2 and Moneybag3 add a
                // tag on this level.
                if(Application.loadedLevel == 10){
                    GlobelValue.westcoastobject.Add("Mo");
                }

            }
            // Thief2 follows the Thief1 pattern exactly and differs only in its Animator, objcoast
            // flag and tag strings.
            if (GlobelValue.objectname == "Thief2")
            {
                obj2.SetTrigger("MoveoutBoat2");
                GlobelValue.objectname = "none";
                GlobelValue.objcoast2 = false;
                // As with every thief branch, the travel flag is cleared unconditionally here,
                // before any level check.
                GlobelValue.isboattravel = false;

                GlobelValue.WestCoast++;

                 // Level 3 puts Thief2 in the same west thief tally as Thief1.
                 if(Application.loadedLevel == 3){
                    GlobelValue.Val1++;
                }

                if(Application.loadedLevel == 4){
                    GlobelValue.isboattravel = true;
                    GlobelValue.westcoastobject.Add("11");
                }

                if(Application.loadedLevel == 5){
                    GlobelValue.westcoastobject.Add("m2");
                }

                if(Application.loadedLevel == 8 && GlobelValue.objectname2 != "none"){
                    GlobelValue.isboattravel2 = true;
                }

                if(Application.loadedLevel == 10){
                    GlobelValue.westcoastobject.Add("Do");
                }
            }
            // Thief3 has a shorter level table. Level 4 only re-arms the travel flag and adds no
            // tag. Level 5 adds "m3". Levels 8 and 10 have no branch, so seat two is not re-armed
            // and no tag is added.
            if (GlobelValue.objectname == "Thief3")
            {
                obj3.SetTrigger("MoveoutBoat3");
                GlobelValue.objectname = "none";
                GlobelValue.objcoast3 = false;
                // Here the count comes before the travel-flag clear. These writes touch different
                // fields, so swapping them changes nothing.
                GlobelValue.WestCoast++;
                GlobelValue.isboattravel = false;

                if(Application.loadedLevel == 3){
                    GlobelValue.Val1++;
                }

                if(Application.loadedLevel == 4){
                    GlobelValue.isboattravel = true;
                }

                 if(Application.loadedLevel == 5){
                    GlobelValue.westcoastobject.Add("m3");
                }
            }
            // Unlike the thieves, money bags do not clear the travel flag unconditionally. It is
            // cleared only on the levels listed below, so on any other level it keeps its previous
            // value.
            if (GlobelValue.objectname == "Moneybag1")
            {
                obj4.SetTrigger("MoveoutBoatMoney1");
                GlobelValue.objectname = "none";
                GlobelValue.objcoast4 = false;

                GlobelValue.WestCoast++;

                // On level 3 a money bag clears the seat's travel flag and adds to Val2 instead of
                // Val1.
                if(Application.loadedLevel == 3){
                    GlobelValue.isboattravel = false;
                    GlobelValue.Val2++;
                }

                // Level 4 treats money bags like thieves: the travel flag is set true and a
                // numeric tag is added.
                if(Application.loadedLevel == 4){
                    GlobelValue.isboattravel = true;
                    GlobelValue.westcoastobject.Add("8");
                }

                if(Application.loadedLevel == 5){
                    GlobelValue.isboattravel = false;
                    GlobelValue.westcoastobject.Add("w1");
                }

                // Level 6 only clears the travel flag. Nothing is counted per kind and no tag is
                // added.
                if(Application.loadedLevel == 6){
                    GlobelValue.isboattravel = false;
                }

                // Level 8 clears this seat's flag and, if seat two is occupied, sets seat two's. A
                // thief on level 8 leaves its own flag at the false written earlier, so the end
                // result is the same.
                if(Application.loadedLevel == 8){
                    GlobelValue.isboattravel = false;
                    if(GlobelValue.objectname2 != "none")
                    GlobelValue.isboattravel2 = true;

                    
                }

                // Levels 9 and 10 only clear the travel flag for Moneybag1. Level 10 adds no tag
                // for it.
                if (Application.loadedLevel == 9)
                {
                    GlobelValue.isboattravel = false;
                }

                if (Application.loadedLevel == 10)
                {
                    GlobelValue.isboattravel = false;
                }
            }
             // Moneybag2 clears the travel flag on levels 3, 5, 6, 8 and 9. On level 10 it only
             // adds "Ca", so the flag keeps whatever value it had.
             if (GlobelValue.objectname == "Moneybag2")
            {
                obj5.SetTrigger("MoveoutBoatMoney2");
                GlobelValue.objectname = "none";
                GlobelValue.objcoast5 = false;
                GlobelValue.WestCoast++;

                // Level 3 adds to the same Val2 west money-bag tally as Moneybag1.
                if(Application.loadedLevel == 3){
                    GlobelValue.isboattravel = false;
                    GlobelValue.Val2++;
                }

                if(Application.loadedLevel == 4){
                    GlobelValue.isboattravel = true;
                    GlobelValue.westcoastobject.Add("10");
                }

                if(Application.loadedLevel == 5){
                    GlobelValue.isboattravel = false;
                    GlobelValue.westcoastobject.Add("w2");
                }

                if(Application.loadedLevel == 6){
                    GlobelValue.isboattravel = false;
                }

                if(Application.loadedLevel == 8){
                    GlobelValue.isboattravel = false;
                    if(GlobelValue.objectname2 != "none")
                    GlobelValue.isboattravel2 = true;
                }

                // The level-9 handling matches Moneybag1: the flag is cleared and nothing else
                // changes.
                if(Application.loadedLevel == 9){
                    GlobelValue.isboattravel = false;
                }

                if(Application.loadedLevel == 10){
                    GlobelValue.westcoastobject.Add("Ca");
                }
            }
                // Moneybag3 clears the travel flag only on levels 3, 5, 8 and 9. Levels 6 and 10
                // leave it as it was, and level 10 adds "El".
                if (GlobelValue.objectname == "Moneybag3")
            {
                obj6.SetTrigger("MoveoutBoatMoney3");
                GlobelValue.objectname = "none";
                GlobelValue.objcoast6 = false;
                GlobelValue.WestCoast++;

                if (Application.loadedLevel == 3)
                {
                    GlobelValue.isboattravel = false;
                    GlobelValue.Val2++;
                }

                
                if (Application.loadedLevel == 4)
                {
                    GlobelValue.isboattravel = true;
                    // The level-4 tag for Moneybag3. It is appended after the flag is set true,
                    // matching the other money bags.
                    GlobelValue.westcoastobject.Add("12");
                }

                
                if (Application.loadedLevel == 5)
                {
                    GlobelValue.isboattravel = false;
                    GlobelValue.westcoastobject.Add("w3");
                }

                // As for Moneybag1 and Moneybag2, the seat stops travelling on level 8.
                if(Application.loadedLevel == 8){
                    GlobelValue.isboattravel = false;
                    if(GlobelValue.objectname2 != "none")
                    GlobelValue.isboattravel2 = true;
                }
                    

                // The level-9 branch clears the flag for Moneybag3 as it does for the other two
                // money bags.
                if (Application.loadedLevel == 9)
                {
                    GlobelValue.isboattravel = false;
                }

                if(Application.loadedLevel == 10){
                    GlobelValue.westcoastobject.Add("El");
                }
            }

                // Police touches no per-level state: level 7's lists change only on crossings.
                if (GlobelValue.objectname == "Police")
            {
                // Police and Criminal always clear the seat's travel flag and count one west
                // arrival, with no tag and no check on the other seat.
                obj7.SetTrigger("Moveoutboatp");
                GlobelValue.objectname = "none";
                GlobelValue.objcoast7 = false;
                GlobelValue.isboattravel = false;

                GlobelValue.WestCoast++;
            }

                if (GlobelValue.objectname == "Criminal")
            {
                // Criminal mirrors Police exactly, using obj8 and objcoast8.
                obj8.SetTrigger("Moveoutboatc");
                GlobelValue.objectname = "none";
                GlobelValue.objcoast8 = false;
                GlobelValue.isboattravel = false;

                GlobelValue.WestCoast++;
            }

            // Place1 is cleared even when objectname matched none of the eight names. An unknown
            // name is then left in objectname, but the seat is freed.
            GlobelValue.Place1 = false;
        }
    }

    /// <summary>
    /// Seat-two version of ObjectMovementout for the west shore. It reads and resets objectname2,
    /// clears isboattravel2 and Place2, and on level 8 re-arms seat one's isboattravel when
    /// objectname is not "none". All per-level tags and tallies are the same as for seat one.
    /// </summary>
    public void ObjectMovementout2()
    {
        // Requires Place2 rather than Place1, so the two west methods can be called in any order
        // and each unloads only its own seat.
        if (GlobelValue.coastname == "West" && GlobelValue.Place2 == true)
        {
            // Branches are checked in the same order as in ObjectMovementout. Resetting
            // objectname2 to "none" again limits each call to one branch.
            if (GlobelValue.objectname2 == "Thief1")
            {
                obj1.SetTrigger("MoveoutBoat1");
                GlobelValue.objectname2 = "none";
                GlobelValue.objcoast1 = false;
                // Seat two's travel flag takes the role that isboattravel plays in
                // ObjectMovementout.
                GlobelValue.isboattravel2 = false;

                GlobelValue.WestCoast++;

                if(Application.loadedLevel == 3){
                    GlobelValue.Val1++;
                }

                // On level 4 the seat-two flag is set back to true after the clear above.
                if(Application.loadedLevel == 4){
                    GlobelValue.isboattravel2 = true;
                    GlobelValue.westcoastobject.Add("9");
                }

                if(Application.loadedLevel == 5){
                    GlobelValue.westcoastobject.Add("m1");
                }

                // This is the cross-seat rule reversed. Seat one's flag is set true only when seat
                // one still holds a passenger.
                if(Application.loadedLevel == 8 && GlobelValue.objectname != "none"){
                    GlobelValue.isboattravel = true;
                }

                if(Application.loadedLevel == 10){
                    GlobelValue.westcoastobject.Add("Mo");
                }
            }
            if (GlobelValue.objectname2 == "Thief2")
            {
                obj2.SetTrigger("MoveoutBoat2");
                GlobelValue.objectname2 = "none";
                GlobelValue.objcoast2 = false;
                GlobelValue.isboattravel2 = false;

                GlobelValue.WestCoast++;

                if(Application.loadedLevel == 3){
                    GlobelValue.Val1++;
                }

                if(Application.loadedLevel == 4){
                    GlobelValue.isboattravel2 = true;
                    GlobelValue.westcoastobject.Add("11");
                }

                if(Application.loadedLevel == 5){
                    GlobelValue.westcoastobject.Add("m2");
                }

                if(Application.loadedLevel == 8 && GlobelValue.objectname != "none"){
                    GlobelValue.isboattravel = true;
                }

                if(Application.loadedLevel == 10){
                    GlobelValue.westcoastobject.Add("Do");
                }
            }
            // Thief3 from seat two has the same reduced table as from seat one: no tag on level 4
            // and no level-8 or level-10 handling.
            if (GlobelValue.objectname2 == "Thief3")
            {
                obj3.SetTrigger("MoveoutBoat3");
                GlobelValue.objectname2 = "none";
                GlobelValue.objcoast3 = false; 
                GlobelValue.isboattravel2 = false;

                GlobelValue.WestCoast++;

                if(Application.loadedLevel == 3){
                    GlobelValue.Val1++;
                }

                if(Application.loadedLevel == 4){
                    GlobelValue.isboattravel2 = true;
                }

                if(Application.loadedLevel == 5){
                    GlobelValue.westcoastobject.Add("m3");
                }

            }
            // Money bags from seat two clear isboattravel2 only on the listed levels, mirroring
            // seat one's rules.
            if (GlobelValue.objectname2 == "Moneybag1")
            {
                obj4.SetTrigger("MoveoutBoatMoney1");
                GlobelValue.objectname2 = "none";
                GlobelValue.objcoast4 = false;
                GlobelValue.WestCoast++;

                
                if (Application.loadedLevel == 3)
                {
                    GlobelValue.isboattravel2 = false;
                    GlobelValue.Val2++;
                }

                if(Application.loadedLevel == 4){
                    GlobelValue.isboattravel2 = true;
                    GlobelValue.westcoastobject.Add("8");
                }

                
                if (Application.loadedLevel == 5)
                {
                    GlobelValue.isboattravel2 = false;
                    GlobelValue.westcoastobject.Add("w1");
                }

                if(Application.loadedLevel == 6){
                    GlobelValue.isboattravel2 = false;
                }

                // On level 8, isboattravel2 is cleared before seat one is checked. This mirrors
                // the seat-one branch with the roles of the two seats swapped.
                if(Application.loadedLevel == 8){

                    GlobelValue.isboattravel2 = false;
                    if(GlobelValue.objectname != "none")
                    GlobelValue.isboattravel = true;
                }

                if (Application.loadedLevel == 9)
                {
                    GlobelValue.isboattravel2 = false;
                }

                if (Application.loadedLevel == 10)
                {
                    GlobelValue.isboattravel2 = false;
                }
            }
             // Moneybag2 again leaves the travel flag untouched on level 10 and only appends "Ca"
             // to the west list.
             if (GlobelValue.objectname2 == "Moneybag2")
            {
                obj5.SetTrigger("MoveoutBoatMoney2");
                GlobelValue.objectname2 = "none";
                GlobelValue.objcoast5 = false;
                GlobelValue.WestCoast++;


                if (Application.loadedLevel == 3)
                {
                    GlobelValue.isboattravel2 = false;
                    GlobelValue.Val2++;
                }

                if(Application.loadedLevel == 4){
                    GlobelValue.isboattravel2 = true;
                    GlobelValue.westcoastobject.Add("10");
                }

                if(Application.loadedLevel == 5){
                    GlobelValue.isboattravel2 = false;
                    GlobelValue.westcoastobject.Add("w2");
                }

                if(Application.loadedLevel == 6){
                    GlobelValue.isboattravel2 = false;
                }

                if(Application.loadedLevel == 8){
                    GlobelValue.isboattravel2 = false;
                    if(GlobelValue.objectname != "none")
                    GlobelValue.isboattravel = true;
                }

                if(Application.loadedLevel == 9){
                    GlobelValue.isboattravel2 = false;
                }

                if(Application.loadedLevel == 10){
                    GlobelValue.westcoastobject.Add("Ca");
                }
            }
                // Moneybag3 from seat two clears isboattravel2 only on levels 3, 5, 8 and 9.
                if (GlobelValue.objectname2 == "Moneybag3")
            {
                obj6.SetTrigger("MoveoutBoatMoney3");
                GlobelValue.objectname2 = "none";
                GlobelValue.objcoast6 = false;
                GlobelValue.WestCoast++;

                if (Application.loadedLevel == 3)
                {
                    GlobelValue.isboattravel2 = false;
                    GlobelValue.Val2++;
                }
                
                if (Application.loadedLevel == 4)
                {
                    GlobelValue.isboattravel2 = true;
                    GlobelValue.westcoastobject.Add("12");
                }

                
                if (Application.loadedLevel == 5)
                {
                    GlobelValue.isboattravel2 = false;
                    GlobelValue.westcoastobject.Add("w3");
                }

                if(Application.loadedLevel == 8){
                    GlobelValue.isboattravel2 = false;
                    if(GlobelValue.objectname != "none")
                    GlobelValue.isboattravel = true;
                }

                if (Application.loadedLevel == 9)
                {
                    GlobelValue.isboattravel2 = false;
                }

                if(Application.loadedLevel == 10){
                    GlobelValue.westcoastobject.Add("El");
                }
            }

                // Police from seat two has no level logic. It only clears isboattravel2 and counts
                // one west arrival.
                if (GlobelValue.objectname2 == "Police")
            {
                obj7.SetTrigger("Moveoutboatp");
                GlobelValue.objectname2 = "none";
                GlobelValue.objcoast7 = false;
                GlobelValue.isboattravel2 = false;

                GlobelValue.WestCoast++;

            }

                // Criminal from seat two is handled the same way as Police.
                if (GlobelValue.objectname2 == "Criminal")
            {
                obj8.SetTrigger("Moveoutboatc");
                GlobelValue.objectname2 = "none";
                GlobelValue.objcoast8 = false;
                GlobelValue.isboattravel2 = false;

                GlobelValue.WestCoast++;
            }

            // Place2 is freed on every call that passes the guard, whether or not a branch
            // matched.
            GlobelValue.Place2 = false;
        }
    }
     /// <summary>
     /// East-shore version for seat one. It sets objcoast flags to true, adds to Eastcoast instead
     /// of WestCoast, and writes eastcoastobject instead of westcoastobject. Level-3 tallies use
     /// Val3 for thieves and Val4 for money bags. Tags and level rules are otherwise identical to
     /// ObjectMovementout.
     /// </summary>
     public void ObjectMovementout3()
    {
        // Only runs when coastname is "East" and Place1 is true. A west-side call to this method
        // does nothing.
        if (GlobelValue.coastname == "East" && GlobelValue.Place1 == true)
        {
            if (GlobelValue.objectname == "Thief1")
            {
                obj1.SetTrigger("MoveoutBoat1");
                GlobelValue.objectname = "none";
                // true marks the passenger as now on the east shore. The west methods write false
                // to the same flag.
                GlobelValue.objcoast1 = true;
                GlobelValue.isboattravel = false;

                // Eastcoast is counted separately from WestCoast and is only incremented here.
                GlobelValue.Eastcoast++;

                // Level-3 east thief arrivals go to Val3, so west and east totals stay apart.
                if(Application.loadedLevel == 3){
                    GlobelValue.Val3++;
                }

                if(Application.loadedLevel == 4){
                    GlobelValue.isboattravel = true;
                    // The east list gets the same tag strings that the west methods add, so the
                    // two lists use one vocabulary.
                    GlobelValue.eastcoastobject.Add("9");
                }

                if(Application.loadedLevel == 5){
                    GlobelValue.eastcoastobject.Add("m1");
                }

                // On level 8 this uses the same cross-seat rule as the west seat-one method.
                if(Application.loadedLevel == 8 && GlobelValue.objectname2 != "none"){
                    GlobelValue.isboattravel2 = true;
                }

                if(Application.loadedLevel == 10){
                    GlobelValue.eastcoastobject.Add("Mo");
                }

            }
            if (GlobelValue.objectname == "Thief2")
            {
                obj2.SetTrigger("MoveoutBoat2");
                GlobelValue.objectname = "none";
                GlobelValue.objcoast2 = true;
                GlobelValue.isboattravel = false;

                GlobelValue.Eastcoast++;

                if(Application.loadedLevel == 3){
                    GlobelValue.Val3++;
                }

                if(Application.loadedLevel == 4){
                    GlobelValue.isboattravel = true;
                    GlobelValue.eastcoastobject.Add("11");
                }

                if(Application.loadedLevel == 5){
                    GlobelValue.eastcoastobject.Add("m2");
                }

                if(Application.loadedLevel == 8 && GlobelValue.objectname2 != "none"){
                    GlobelValue.isboattravel2 = true;
                }

                if(Application.loadedLevel == 10){
                    GlobelValue.eastcoastobject.Add("Do");
                }
            }
            // Thief3 on the east side also adds only "m3", and only on level 5.
            if (GlobelValue.objectname == "Thief3")
            {
                obj3.SetTrigger("MoveoutBoat3");
                GlobelValue.objectname = "none";
                GlobelValue.objcoast3 = true;
                GlobelValue.isboattravel = false;
                GlobelValue.Eastcoast++;

                if(Application.loadedLevel == 3){
                    GlobelValue.Val3++;
                }

                if(Application.loadedLevel == 4){
                    GlobelValue.isboattravel = true;
                }

                if(Application.loadedLevel == 5){
                    GlobelValue.eastcoastobject.Add("m3");
                }
            }
            // Moneybag1 east adds to Val4 on level 3 and clears isboattravel only on levels 3, 5,
            // 6, 8, 9 and 10.
            if (GlobelValue.objectname == "Moneybag1")
            {
                obj4.SetTrigger("MoveoutBoatMoney1");
                GlobelValue.objectname = "none";
                GlobelValue.objcoast4 = true;

                GlobelValue.Eastcoast++;

                if(Application.loadedLevel == 3){
                    GlobelValue.isboattravel = false;
                    GlobelValue.Val4++;
                }

                if(Application.loadedLevel == 4){
                    GlobelValue.isboattravel = true;
                    GlobelValue.eastcoastobject.Add("8");
                }

                if(Application.loadedLevel == 5){
                    GlobelValue.isboattravel = false;
                    GlobelValue.eastcoastobject.Add("w1");
                }

                if(Application.loadedLevel == 6){
                    GlobelValue.isboattravel = false;
                }

                if(Application.loadedLevel == 8){
                    GlobelValue.isboattravel = false;
                    if(GlobelValue.objectname2 != "none")
                    GlobelValue.isboattravel2 = true;

                    
                }

                if (Application.loadedLevel == 9)
                {
                    GlobelValue.isboattravel = false;
                }

                if (Application.loadedLevel == 10)
                {
                    GlobelValue.isboattravel = false;
                }
            }
             // Moneybag2 east leaves isboattravel unchanged on level 10, as on the west side.
             if (GlobelValue.objectname == "Moneybag2")
            {
                obj5.SetTrigger("MoveoutBoatMoney2");
                GlobelValue.objectname = "none";
                GlobelValue.objcoast5 = true;
                GlobelValue.Eastcoast++;

                if(Application.loadedLevel == 3){
                    GlobelValue.isboattravel = false;
                    GlobelValue.Val4++;
                }

                if(Application.loadedLevel == 4){
                    GlobelValue.isboattravel = true;
                    GlobelValue.eastcoastobject.Add("10");
                }

                if(Application.loadedLevel == 5){
                    GlobelValue.isboattravel = false;
                    GlobelValue.eastcoastobject.Add("w2");
                }

                if(Application.loadedLevel == 6){
                    GlobelValue.isboattravel = false;
                }

                if(Application.loadedLevel == 8){
                    GlobelValue.isboattravel = false;
                    if(GlobelValue.objectname2 != "none")
                    GlobelValue.isboattravel2 = true;
                }

                if(Application.loadedLevel == 9){
                    GlobelValue.isboattravel = false;
                }

                if(Application.loadedLevel == 10){
                    GlobelValue.eastcoastobject.Add("Ca");
                }
            }
                // Moneybag3 east clears the flag only on levels 3, 5, 8 and 9.
                if (GlobelValue.objectname == "Moneybag3")
            {
                obj6.SetTrigger("MoveoutBoatMoney3");
                GlobelValue.objectname = "none";
                GlobelValue.objcoast6 = true;
                GlobelValue.Eastcoast++;

                if (Application.loadedLevel == 3)
                {
                    GlobelValue.isboattravel = false;
                    GlobelValue.Val4++;
                }

                
                if (Application.loadedLevel == 4)
                {
                    GlobelValue.isboattravel = true;
                    GlobelValue.eastcoastobject.Add("12");
                }

                
                if (Application.loadedLevel == 5)
                {
                    GlobelValue.isboattravel = false;
                    GlobelValue.eastcoastobject.Add("w3");
                }

                if(Application.loadedLevel == 8){
                    GlobelValue.isboattravel = false;
                    if(GlobelValue.objectname2 != "none")
                    GlobelValue.isboattravel2 = true;
                }
                    

                if (Application.loadedLevel == 9)
                {
                    GlobelValue.isboattravel = false;
                }

                if(Application.loadedLevel == 10){
                    GlobelValue.eastcoastobject.Add("El");
                }
            }

                // Police and Criminal east only set their shore flag to true, clear isboattravel
                // and count one east arrival.
                if (GlobelValue.objectname == "Police")
            {
                obj7.SetTrigger("Moveoutboatp");
                GlobelValue.objectname = "none";
                GlobelValue.objcoast7 = true;
                GlobelValue.isboattravel = false;

                GlobelValue.Eastcoast++;

            }

                if (GlobelValue.objectname == "Criminal")
            {
                obj8.SetTrigger("Moveoutboatc");
                GlobelValue.objectname = "none";
                GlobelValue.objcoast8 = true;
                GlobelValue.isboattravel = false;

                GlobelValue.Eastcoast++;
            }

            // Seat one is freed after the east unload, as in ObjectMovementout.
            GlobelValue.Place1 = false;
        }
    }

    /// <summary>
    /// East-shore version for seat two. It combines the seat-two fields of ObjectMovementout2 with
    /// the east-side fields of ObjectMovementout3: objcoast true, Eastcoast, Val3/Val4 and
    /// eastcoastobject.
    /// </summary>
    public void ObjectMovementout4()
    {
        // Needs coastname "East" and Place2. Seat one's state is read only by the level-8
        // cross-seat checks.
        if (GlobelValue.coastname == "East" && GlobelValue.Place2 == true)
        {
            if (GlobelValue.objectname2 == "Thief1")
            {
                obj1.SetTrigger("MoveoutBoat1");
                GlobelValue.objectname2 = "none";
                GlobelValue.objcoast1 = true;
                GlobelValue.isboattravel2 = false;

                GlobelValue.Eastcoast++;
                
                if(Application.loadedLevel == 3){
                    GlobelValue.Val3++;
                }

                if(Application.loadedLevel == 4){
                    GlobelValue.isboattravel2 = true;
                    GlobelValue.eastcoastobject.Add("9");
                }

                if(Application.loadedLevel == 5){
                    GlobelValue.eastcoastobject.Add("m1");
                }

                // On level 8, seat one is re-armed only when objectname is not "none".
                if(Application.loadedLevel == 8 && GlobelValue.objectname != "none"){
                    GlobelValue.isboattravel = true;
                }

                
                if(Application.loadedLevel == 10){
                    GlobelValue.eastcoastobject.Add("Mo");
                }
            }
            if (GlobelValue.objectname2 == "Thief2")
            {
                obj2.SetTrigger("MoveoutBoat2");
                GlobelValue.objectname2 = "none";
                GlobelValue.objcoast2 = true;
                GlobelValue.isboattravel2 = false;

                GlobelValue.Eastcoast++;

                if(Application.loadedLevel == 3){
                    GlobelValue.Val3++;
                }

                if(Application.loadedLevel == 4){
                    GlobelValue.isboattravel2 = true;
                    GlobelValue.eastcoastobject.Add("11");
                }

                if(Application.loadedLevel == 5){
                    GlobelValue.eastcoastobject.Add("m2");
                }

                if(Application.loadedLevel == 8 && GlobelValue.objectname != "none"){
                    GlobelValue.isboattravel = true;
                }

                if(Application.loadedLevel == 10){
                    GlobelValue.eastcoastobject.Add("Do");
                }
            }
            // Thief3 has the same short table here: a level-4 re-arm and a level-5 "m3" tag.
            if (GlobelValue.objectname2 == "Thief3")
            {
                obj3.SetTrigger("MoveoutBoat3");
                GlobelValue.objectname2 = "none";
                GlobelValue.objcoast3 = true; 
                GlobelValue.isboattravel2 = false;

                GlobelValue.Eastcoast++;

                if(Application.loadedLevel == 3){
                    GlobelValue.Val3++;
                }

                if(Application.loadedLevel == 4){
                    GlobelValue.isboattravel2 = true;
                }

                 if(Application.loadedLevel == 5){
                    GlobelValue.eastcoastobject.Add("m3");
                }

            }
            // Money-bag branches for east seat two clear isboattravel2 only on their listed levels
            // and add to Val4 on level 3.
            if (GlobelValue.objectname2 == "Moneybag1")
            {
                obj4.SetTrigger("MoveoutBoatMoney1");
                GlobelValue.objectname2 = "none";
                GlobelValue.objcoast4 = true;
                GlobelValue.Eastcoast++;

                if (Application.loadedLevel == 3)
                {
                    GlobelValue.isboattravel2 = false;
                    GlobelValue.Val4++;
                }

                if(Application.loadedLevel == 4){
                    GlobelValue.isboattravel2 = true;
                    GlobelValue.eastcoastobject.Add("8");
                }

                
                if (Application.loadedLevel == 5)
                {
                    GlobelValue.isboattravel2 = false;
                    GlobelValue.eastcoastobject.Add("w1");
                }

                if(Application.loadedLevel == 6){
                    GlobelValue.isboattravel2 = false;
                }

                if(Application.loadedLevel == 8){

                    GlobelValue.isboattravel2 = false;
                    if(GlobelValue.objectname != "none")
                    GlobelValue.isboattravel = true;
                }

                if (Application.loadedLevel == 9)
                {
                    GlobelValue.isboattravel2 = false;
                }

                if (Application.loadedLevel == 10)
                {
                    GlobelValue.isboattravel2 = false;
                }
            }
             // Moneybag2 does not clear isboattravel2 on level 10 here either.
             if (GlobelValue.objectname2 == "Moneybag2")
            {
                obj5.SetTrigger("MoveoutBoatMoney2");
                GlobelValue.objectname2 = "none";
                GlobelValue.objcoast5 = true;
                GlobelValue.Eastcoast++;

                if (Application.loadedLevel == 3)
                {
                    GlobelValue.isboattravel2 = false;
                    GlobelValue.Val4++;
                }

                if(Application.loadedLevel == 4){
                    GlobelValue.isboattravel2 = true;
                    GlobelValue.eastcoastobject.Add("10");
                }

                if(Application.loadedLevel == 5){
                    GlobelValue.isboattravel2 = false;
                    GlobelValue.eastcoastobject.Add("w2");
                }

                if(Application.loadedLevel == 6){
                    GlobelValue.isboattravel2 = false;
                }

                if(Application.loadedLevel == 8){
                    GlobelValue.isboattravel2 = false;
                    if(GlobelValue.objectname != "none")
                    GlobelValue.isboattravel = true;
                }

                if(Application.loadedLevel == 9){
                    GlobelValue.isboattravel2 = false;
                }

                if(Application.loadedLevel == 10){
                    GlobelValue.eastcoastobject.Add("Ca");
                }
            }
                // Moneybag3 leaves isboattravel2 as it was on levels 6 and 10.
                if (GlobelValue.objectname2 == "Moneybag3")
            {
                obj6.SetTrigger("MoveoutBoatMoney3");
                GlobelValue.objectname2 = "none";
                GlobelValue.objcoast6 = true;
                GlobelValue.Eastcoast++;

                if (Application.loadedLevel == 3)
                {
                    GlobelValue.isboattravel2 = false;
                    GlobelValue.Val4++;
                }
                
                if (Application.loadedLevel == 4)
                {
                    GlobelValue.isboattravel2 = true;
                    GlobelValue.eastcoastobject.Add("12");
                }

                
                if (Application.loadedLevel == 5)
                {
                    GlobelValue.isboattravel2 = false;
                    GlobelValue.eastcoastobject.Add("w3");
                }

                if(Application.loadedLevel == 8){
                    GlobelValue.isboattravel2 = false;
                    if(GlobelValue.objectname != "none")
                    GlobelValue.isboattravel = true;
                }

                if (Application.loadedLevel == 9)
                {
                    GlobelValue.isboattravel2 = false;
                }

                if(Application.loadedLevel == 10){
                    GlobelValue.eastcoastobject.Add("El");
                }
            }

                // Police from east seat two: the shore flag is set true, the seat flag is cleared
                // and one arrival is counted.
                if (GlobelValue.objectname2 == "Police")
            {
                obj7.SetTrigger("Moveoutboatp");
                GlobelValue.objectname2 = "none";
                GlobelValue.objcoast7 = true;
                GlobelValue.isboattravel2 = false;

                GlobelValue.Eastcoast++;

            }

                if (GlobelValue.objectname2 == "Criminal")
            {
                obj8.SetTrigger("Moveoutboatc");
                GlobelValue.objectname2 = "none";
                GlobelValue.objcoast8 = true;
                GlobelValue.isboattravel2 = false;

                GlobelValue.Eastcoast++;
            }

            // Clearing Place2 last means a second call with the same state is a no-op.
            GlobelValue.Place2 = false;
        }
    }
}
