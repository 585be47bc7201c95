/*
 * Boards one passenger item onto a two-seat boat when MoveonBoat is called on the component
 * attached to that item. Boarding depends on shared static state in GlobelValue: the item's bank
 * value must equal the boat's, and the first seat is filled before the second. Taking a seat sets
 * that seat's flag, name and travel flag, the item's onboat flag and the West or East bank count.
 * It then fires an animator trigger, hides one object and shows that seat's return button. Update
 * only logs the eight item bank values each frame.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each item carries its own instance. The inspector-set obname decides which of the eight item
/// slots in GlobelValue this instance reads and writes.
/// </summary>
public class MovetoBoatN : MonoBehaviour
{
    /// <summary>
    /// Must be exactly "object1" through "object8"; any other string matches no block in
    /// MoveonBoat, so a call changes nothing. On boarding it is copied into objectname or
    /// objectname2, depending on the seat taken.
    /// </summary>
    public string obname;
    /// <summary>
    /// Receives the boarding trigger. Both trigger strings used below must exist as parameters on
    /// this Animator's controller, or the trigger has no effect on the animation.
    /// </summary>
    public Animator ob;
    /// <summary>
    /// Deactivated as soon as the item takes either seat.
    /// </summary>
    public GameObject obb;
    /// <summary>
    /// Shown when the item takes the first seat.
    /// </summary>
    public GameObject retbut1;
    /// <summary>
    /// Shown when the item takes the second seat.
    /// </summary>
    public GameObject retbut2;


   


    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Update runs every frame, so these eight calls log eight messages per frame while the
        // component is enabled.
        Debug.Log(" obcost1" + GlobelValue.Objcoastno1);
        Debug.Log(" obcost2" + GlobelValue.Objcoastno2);
        Debug.Log(" obcost3" + GlobelValue.Objcoastno3);
        Debug.Log(" obcost4" + GlobelValue.Objcoastno4);
        Debug.Log(" obcost5" + GlobelValue.Objcoastno5);
        Debug.Log(" obcost6" + GlobelValue.Objcoastno6);
        Debug.Log(" obcost7" + GlobelValue.Objcoastno7);
        Debug.Log(" obcost8" + GlobelValue.Objcoastno8);
    }
    /// <summary>
    /// Does nothing when Place1 and Place2 are both true, because neither branch of the outer if
    /// applies to a full boat.
    /// </summary>
    public void MoveonBoat()
    {



        // Both alternatives require Place1 to be false, so this reduces to "first seat free"
        // whatever Place2 holds. For example, Place1 false and Place2 true, a second seat still in
        // use after the first was freed, takes this branch and refills seat 1.
        if ((GlobelValue.Place1 == false && GlobelValue.Place2 == true) || (GlobelValue.Place1 == false && GlobelValue.Place2 == false))

        {
            // An item boards only when its bank value equals boatcoastno. The obname check lets
            // each component match only its own item, so at most one of these blocks runs per
            // call.
            if (GlobelValue.boatcoastno == GlobelValue.Objcoastno1 && obname == "object1")

            {
                // Setting Place1 to true is what sends the next call to the second-seat branch
                // below.
                ob.SetTrigger("Movetoboat");
                GlobelValue.Place1 = true;
                GlobelValue.objectname = obname;
                GlobelValue.isboattravel = true;
                obb.SetActive(false);
                retbut1.SetActive(true);
                GlobelValue.onboat1 = true;
                // Bank value 0 counts against WestCoast and 2 against Eastcoast; any other value,
                // such as 1, leaves both counts unchanged. Worked case: boatcoastno 0, Objcoastno1
                // 0, WestCoast 3 gives a boarding, and WestCoast becomes 2.
                if (GlobelValue.Objcoastno1 == 0)
                {

                    GlobelValue.WestCoast--;

                }
                if (GlobelValue.Objcoastno1 == 2)
                {

                    GlobelValue.Eastcoast--;

                }


            }
            // Same steps as the object1 block, but it reads Objcoastno2 and sets onboat2.
            if (GlobelValue.boatcoastno == GlobelValue.Objcoastno2 && obname == "object2")
            {
                ob.SetTrigger("Movetoboat");
                GlobelValue.Place1 = true;
                GlobelValue.objectname = obname;
                GlobelValue.isboattravel = true;
                obb.SetActive(false);
                retbut1.SetActive(true);
                GlobelValue.onboat2 = true;
                if (GlobelValue.Objcoastno2 == 0)
                {

                    GlobelValue.WestCoast--;

                }
                if (GlobelValue.Objcoastno2 == 2)
                {

                    GlobelValue.Eastcoast--;

                }


            }
            // Same first-seat steps, reading Objcoastno3 and setting onboat3.
            if (GlobelValue.boatcoastno == GlobelValue.Objcoastno3 && obname == "object3")
            {
                ob.SetTrigger("Movetoboat");
                GlobelValue.Place1 = true;
                GlobelValue.objectname = obname;
                GlobelValue.isboattravel = true;
                obb.SetActive(false);
                retbut1.SetActive(true);
                GlobelValue.onboat3 = true;
                if (GlobelValue.Objcoastno3 == 0)
                {

                    GlobelValue.WestCoast--;

                }
                if (GlobelValue.Objcoastno3 == 2)
                {

                    GlobelValue.Eastcoast--;

                }


            }
            // Same first-seat steps, reading Objcoastno4 and setting onboat4.
            if (GlobelValue.boatcoastno == GlobelValue.Objcoastno4 && obname == "object4")
            {
                ob.SetTrigger("Movetoboat");
                GlobelValue.Place1 = true;
                GlobelValue.objectname = obname;
                GlobelValue.isboattravel = true;
                obb.SetActive(false);
                retbut1.SetActive(true);
                GlobelValue.onboat4 = true;
                if (GlobelValue.Objcoastno4 == 0)
                {

                    GlobelValue.WestCoast--;

                }
                if (GlobelValue.Objcoastno4 == 2)
                {

                    GlobelValue.Eastcoast--;

                }

            }
            // Same first-seat steps, reading Objcoastno5 and setting onboat5.
            if (GlobelValue.boatcoastno == GlobelValue.Objcoastno5 && obname == "object5")
            {
                ob.SetTrigger("Movetoboat");
                GlobelValue.Place1 = true;
                GlobelValue.objectname = obname;
                GlobelValue.isboattravel = true;
                obb.SetActive(false);
                retbut1.SetActive(true);
                GlobelValue.onboat5 = true;
                if (GlobelValue.Objcoastno5 == 0)
                {

                    GlobelValue.WestCoast--;

                }
                if (GlobelValue.Objcoastno5 == 2)
                {

                    GlobelValue.Eastcoast--;

                }

            }
            // Same first-seat steps, reading Objcoastno6 and setting onboat6.
            if (GlobelValue.boatcoastno == GlobelValue.Objcoastno6 && obname == "object6")
            {
                ob.SetTrigger("Movetoboat");
                GlobelValue.Place1 = true;
                GlobelValue.objectname = obname;
                GlobelValue.isboattravel = true;
                obb.SetActive(false);
                retbut1.SetActive(true);
                GlobelValue.onboat6 = true;
                if (GlobelValue.Objcoastno6 == 0)
                {

                    GlobelValue.WestCoast--;

                }
                if (GlobelValue.Objcoastno6 == 2)
                {

                    GlobelValue.Eastcoast--;

                }

            }
            // Same first-seat steps, reading Objcoastno7 and setting onboat7.
            if (GlobelValue.boatcoastno == GlobelValue.Objcoastno7 && obname == "object7")
            {
                ob.SetTrigger("Movetoboat");
                GlobelValue.Place1 = true;
                GlobelValue.objectname = obname;
                GlobelValue.isboattravel = true;
                obb.SetActive(false);
                retbut1.SetActive(true);
                GlobelValue.onboat7 = true;
                if (GlobelValue.Objcoastno7 == 0)
                {

                    GlobelValue.WestCoast--;
                    // Only this block logs which bank count it decremented. The second-seat
                    // object7 block below performs the same decrements silently.
                    Debug.Log("yes west is executed");


                }
                if (GlobelValue.Objcoastno7 == 2)
                {

                    GlobelValue.Eastcoast--;
                    Debug.Log("yes east is executed");

                }

            }
            // Same first-seat steps, reading Objcoastno8 and setting onboat8.
            if (GlobelValue.boatcoastno == GlobelValue.Objcoastno8 && obname == "object8")
            {
                ob.SetTrigger("Movetoboat");
                GlobelValue.Place1 = true;
                GlobelValue.objectname = obname;
                GlobelValue.isboattravel = true;
                obb.SetActive(false);
                retbut1.SetActive(true);
                GlobelValue.onboat8 = true;
                if (GlobelValue.Objcoastno8 == 0)
                {

                    GlobelValue.WestCoast--;

                }
                if (GlobelValue.Objcoastno8 == 2)
                {

                    GlobelValue.Eastcoast--;

                }

            }

        }
        else if (GlobelValue.Place1 == true && GlobelValue.Place2 == false)
        {
            // Second-seat branch, reached only when the first seat is taken and the second is
            // free. It writes the seat-2 fields objectname2, isboattravel2 and retbut2, but the
            // same per-item onboat flag and bank counts as the first-seat branch.
            if (GlobelValue.boatcoastno == GlobelValue.Objcoastno1 && obname == "object1")

            {
                // This trigger string differs from the first seat's "Movetoboat". Each must match
                // its Animator parameter name exactly, so renaming one in code alone stops that
                // animation.
                ob.SetTrigger("Moveetoboat2");
                // With Place1 already true, this makes the boat full, so further calls are ignored
                // until a seat flag is cleared.
                GlobelValue.Place2 = true;
                GlobelValue.objectname2 = obname;
                GlobelValue.isboattravel2 = true;
                obb.SetActive(false);
                retbut2.SetActive(true);
                GlobelValue.onboat1 = true;
                if (GlobelValue.Objcoastno1 == 0)
                {

                    GlobelValue.WestCoast--;

                }
                if (GlobelValue.Objcoastno1 == 2)
                {

                    GlobelValue.Eastcoast--;

                }


            }
            // Second-seat version of the object2 block, using Objcoastno2 and onboat2.
            if (GlobelValue.boatcoastno == GlobelValue.Objcoastno2 && obname == "object2")
            {
                ob.SetTrigger("Moveetoboat2");
                GlobelValue.Place2 = true;
                GlobelValue.objectname2 = obname;
                GlobelValue.isboattravel2 = true;
                obb.SetActive(false);
                retbut2.SetActive(true);
                GlobelValue.onboat2 = true;
                if (GlobelValue.Objcoastno2 == 0)
                {

                    GlobelValue.WestCoast--;

                }
                if (GlobelValue.Objcoastno2 == 2)
                {

                    GlobelValue.Eastcoast--;

                }
            }
            // Second-seat version of the object3 block, using Objcoastno3 and onboat3.
            if (GlobelValue.boatcoastno == GlobelValue.Objcoastno3 && obname == "object3")
            {
                ob.SetTrigger("Moveetoboat2");
                GlobelValue.Place2 = true;
                GlobelValue.objectname2 = obname;
                GlobelValue.isboattravel2 = true;
                obb.SetActive(false);
                retbut2.SetActive(true);
                GlobelValue.onboat3 = true;
                if (GlobelValue.Objcoastno3 == 0)
                {

                    GlobelValue.WestCoast--;

                }
                if (GlobelValue.Objcoastno3 == 2)
                {

                    GlobelValue.Eastcoast--;

                }
            }
            // Second-seat version of the object4 block, using Objcoastno4 and onboat4.
            if (GlobelValue.boatcoastno == GlobelValue.Objcoastno4 && obname == "object4")
            {
                ob.SetTrigger("Moveetoboat2");
                GlobelValue.Place2 = true;
                GlobelValue.objectname2 = obname;
                GlobelValue.isboattravel2 = true;
                obb.SetActive(false);
                retbut2.SetActive(true);
                GlobelValue.onboat4 = true;
                if (GlobelValue.Objcoastno4 == 0)
                {

                    GlobelValue.WestCoast--;

                }
                if (GlobelValue.Objcoastno4 == 2)
                {

                    GlobelValue.Eastcoast--;

                }
            }
            // Second-seat version of the object5 block, using Objcoastno5 and onboat5.
            if (GlobelValue.boatcoastno == GlobelValue.Objcoastno5 && obname == "object5")
            {
                ob.SetTrigger("Moveetoboat2");
                GlobelValue.Place2 = true;
                GlobelValue.objectname2 = obname;
                GlobelValue.isboattravel2 = true;
                obb.SetActive(false);
                retbut2.SetActive(true);
                GlobelValue.onboat5 = true;
                if (GlobelValue.Objcoastno5 == 0)
                {

                    GlobelValue.WestCoast--;

                }
                if (GlobelValue.Objcoastno5 == 2)
                {

                    GlobelValue.Eastcoast--;

                }
            }
            // Second-seat version of the object6 block, using Objcoastno6 and onboat6.
            if (GlobelValue.boatcoastno == GlobelValue.Objcoastno6 && obname == "object6")
            {
                ob.SetTrigger("Moveetoboat2");
                GlobelValue.Place2 = true;
                GlobelValue.objectname2 = obname;
                GlobelValue.isboattravel2 = true;
                obb.SetActive(false);
                retbut2.SetActive(true);
                GlobelValue.onboat6 = true;
                if (GlobelValue.Objcoastno6 == 0)
                {

                    GlobelValue.WestCoast--;

                }
                if (GlobelValue.Objcoastno6 == 2)
                {

                    GlobelValue.Eastcoast--;

                }
            }
            // Second-seat version of the object7 block, using Objcoastno7 and onboat7.
            if (GlobelValue.boatcoastno == GlobelValue.Objcoastno7 && obname == "object7")
            {
                ob.SetTrigger("Moveetoboat2");
                GlobelValue.Place2 = true;
                GlobelValue.objectname2 = obname;
                GlobelValue.isboattravel2 = true;
                obb.SetActive(false);
                retbut2.SetActive(true);
                GlobelValue.onboat7 = true;
                if (GlobelValue.Objcoastno7 == 0)
                {

                    GlobelValue.WestCoast--;

                }
                if (GlobelValue.Objcoastno7 == 2)
                {

                    GlobelValue.Eastcoast--;

                }
            }
            // Second-seat version of the object8 block, using Objcoastno8 and onboat8.
            if (GlobelValue.boatcoastno == GlobelValue.Objcoastno8 && obname == "object8")
            {
                ob.SetTrigger("Moveetoboat2");
                GlobelValue.Place2 = true;
                GlobelValue.objectname2 = obname;
                GlobelValue.isboattravel2 = true;
                obb.SetActive(false);
                retbut2.SetActive(true);
                GlobelValue.onboat8 = true;

                // As in every block, the bank count drops by one only for bank value 0 or 2. A
                // value of 1 boards the item without changing WestCoast or Eastcoast.
                if (GlobelValue.Objcoastno8 == 0)
                {

                    GlobelValue.WestCoast--;

                }
                if (GlobelValue.Objcoastno8 == 2)
                {

                    GlobelValue.Eastcoast--;

                }
            }


        }
    }
}
