/*
 * Unloads the two seats of a boat, tracked in GlobelValue as objectname (first seat) and
 * objectname2 (second), each holding an object tag or "none". Update looks up the seated object's
 * Animator by tag every frame and shows each seat's slot object only while the seat is filled.
 * objectmoveoutL and objectmoveoutR play that object's Moveoutboat animation and clear Place1 or
 * Place2, then a coroutine shows the object again among obb1 to obb8, empties the seat and adds it
 * to WestCoast or Eastcoast by its Objcoastno value.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MoveoutObject : MonoBehaviour 
{
    /// <summary>
    /// Cached from the last Update; the unload methods use these, so a seat must have been filled
    /// for at least one Update before it is unloaded.
    /// </summary>
    Animator obj1;
    Animator obj2;

	/// <summary>
	/// obb1 to obb8 are shown again when object1 to object8 leave a seat.
	/// </summary>
	public GameObject obb1,obb2,obb3,obb4,obb5,obb6,obb7,obb8;

	/// <summary>
	/// itself and itself2 are the slot objects for the first and second seats.
	/// </summary>
	public GameObject itself,itself2;
    void Update() 
    {  
        // "none" means the seat is empty and skips the lookup, keeping the last cached Animator.
        string seatname=GlobelValue.objectname;
        string seatname2=GlobelValue.objectname2;
        if (seatname!="none")
        {
        // The seat name is used as a tag: an active object with that tag and an Animator must
        // exist, or this line throws.
        obj1 = GameObject.FindGameObjectWithTag(seatname).GetComponent<Animator>();
        }
        if (seatname2!="none")
        {
        obj2 = GameObject.FindGameObjectWithTag(seatname2).GetComponent<Animator>();
        }
        Debug.Log("Value is "+GlobelValue.Eastcoast);
		// Each slot object is shown while its seat holds a passenger, so the coroutines' hide holds.
		itself.SetActive(seatname!="none");
		itself2.SetActive(seatname2!="none");
    }

    public void objectmoveoutL() 
    {
        // Clearing Place1 here means a repeated call does nothing until Place1 is set true again.
        if(GlobelValue.Place1) 
        {
            obj1.SetTrigger("Moveoutboat");
            GlobelValue.Place1 = false;
            GlobelValue.isboattravel=false;
		    // Even with a 0 delay the coroutine's body runs only after the yield, not within this
		    // call.
		    StartCoroutine(ButActive(0));
        }
    }

	public void objectmoveoutR() 
    {
        if(GlobelValue.Place2) 
        {
            obj2.SetTrigger("Moveoutboat");
            GlobelValue.Place2 = false;
            GlobelValue.isboattravel2=false;
		    StartCoroutine(ButActive2(0));            
        }
    }

    IEnumerator ButActive(float timed) 
    {
        yield return new WaitForSeconds(timed);
        // Each branch sets objectname to "none", so at most one of the eight branches matches.
        // Example: object3 with Objcoastno3 at 2 shows obb3 again, clears onboat3 and adds one to
        // Eastcoast.
        if(GlobelValue.objectname=="object1")
			{
				obb1.SetActive(true);
				itself.SetActive (false);
				// onboat1 false marks object1 as off the boat, alongside obb1 being shown.
				GlobelValue.onboat1=false;
				GlobelValue.objectname="none";
				// Objcoastno 0 counts toward the west coast and 2 toward the east coast; any other
				// value credits neither.
				if (GlobelValue.Objcoastno1==0)
				{
					GlobelValue.WestCoast++;
				}
				if (GlobelValue.Objcoastno1==2)
				{
					GlobelValue.Eastcoast++;
				}
			}
			if(GlobelValue.objectname=="object2")
			{
				obb2.SetActive(true);
				itself.SetActive (false);
				GlobelValue.objectname="none";
				GlobelValue.onboat2=false;

				if (GlobelValue.Objcoastno2==0)
				{
					GlobelValue.WestCoast++;
				}
				if (GlobelValue.Objcoastno2==2)
				{
					GlobelValue.Eastcoast++;
				}
			}
			if(GlobelValue.objectname=="object3")
			{
				obb3.SetActive(true);
				itself.SetActive (false);
				GlobelValue.onboat3=false;
				GlobelValue.objectname="none";
				if (GlobelValue.Objcoastno3==0)
				{
					GlobelValue.WestCoast++;
				}
				if (GlobelValue.Objcoastno3==2)
				{
					GlobelValue.Eastcoast++;
				}

			}
			if(GlobelValue.objectname=="object4")
			{
				obb4.SetActive(true);
				itself.SetActive (false);
				GlobelValue.onboat4=false;
				GlobelValue.objectname="none";
				if (GlobelValue.Objcoastno4==0)
				{
					GlobelValue.WestCoast++;
				}
				if (GlobelValue.Objcoastno4==2)
				{
					GlobelValue.Eastcoast++;
				}
			}
			if(GlobelValue.objectname=="object5")
			{
				obb5.SetActive(true);
				itself.SetActive (false);
				GlobelValue.onboat5=false;
				GlobelValue.objectname="none";	
				if (GlobelValue.Objcoastno5==0)
				{
					GlobelValue.WestCoast++;
				}
				if (GlobelValue.Objcoastno5==2)
				{
					GlobelValue.Eastcoast++;
				}						
			}
			if(GlobelValue.objectname=="object6")
			{
				obb6.SetActive(true);
				itself.SetActive (false);
				GlobelValue.onboat6=false;
				GlobelValue.objectname="none";
				if (GlobelValue.Objcoastno6==0)
				{
					GlobelValue.WestCoast++;
				}
				if (GlobelValue.Objcoastno6==2)
				{
					GlobelValue.Eastcoast++;
				}
			}
			if(GlobelValue.objectname=="object7")
			{
				obb7.SetActive(true);
				itself.SetActive (false);
				GlobelValue.onboat7=false;
				GlobelValue.objectname="none";
				if (GlobelValue.Objcoastno7==0)
				{
					GlobelValue.WestCoast++;
				}
				if (GlobelValue.Objcoastno7==2)
				{
					GlobelValue.Eastcoast++;
				}
			}
			if(GlobelValue.objectname=="object8")
			{
				obb8.SetActive(true);
				itself.SetActive (false);
				GlobelValue.onboat8=false;
				GlobelValue.objectname="none";
				if (GlobelValue.Objcoastno8==0)
				{
					GlobelValue.WestCoast++;
				}
				if (GlobelValue.Objcoastno8==2)
				{
					GlobelValue.Eastcoast++;
				}
			}
    }

	IEnumerator ButActive2(float timed) 
    {
        // Mirror of ButActive for the second seat: it hides itself2 and clears objectname2, but
        // shares the onboat flags, Objcoastno values and coast counts with the first seat.
        yield return new WaitForSeconds(timed);
        // A name matching none of object1 to object8 leaves the seat filled and changes nothing.
        if(GlobelValue.objectname2=="object1")
			{
				obb1.SetActive(true);
				itself2.SetActive (false);
				GlobelValue.onboat1=false;
				GlobelValue.objectname2="none";
				if (GlobelValue.Objcoastno1==0)
				{
					GlobelValue.WestCoast++;
				}
				if (GlobelValue.Objcoastno1==2)
				{
					GlobelValue.Eastcoast++;
				}
			}
			if(GlobelValue.objectname2=="object2")
			{
				obb2.SetActive(true);
				itself2.SetActive (false);
				GlobelValue.onboat2=false;
				GlobelValue.objectname2="none";
				if (GlobelValue.Objcoastno2==0)
				{
					GlobelValue.WestCoast++;
				}
				if (GlobelValue.Objcoastno2==2)
				{
					GlobelValue.Eastcoast++;
				}
			}
			if(GlobelValue.objectname2=="object3")
			{
				obb3.SetActive(true);
				itself2.SetActive (false);
				GlobelValue.onboat3=false;
				GlobelValue.objectname2="none";
				if (GlobelValue.Objcoastno3==0)
				{
					GlobelValue.WestCoast++;
				}
				if (GlobelValue.Objcoastno3==2)
				{
					GlobelValue.Eastcoast++;
				}
			}
			if(GlobelValue.objectname2=="object4")
			{
				obb4.SetActive(true);
				itself2.SetActive (false);
				GlobelValue.onboat4=false;
				GlobelValue.objectname2="none";
				if (GlobelValue.Objcoastno4==0)
				{
					GlobelValue.WestCoast++;
				}
				if (GlobelValue.Objcoastno4==2)
				{
					GlobelValue.Eastcoast++;
				}
			}
			if(GlobelValue.objectname2=="object5")
			{
				obb5.SetActive(true);
				itself2.SetActive (false);
				GlobelValue.onboat5=false;
				GlobelValue.objectname2="none";		
				if (GlobelValue.Objcoastno5==0)
				{
					GlobelValue.WestCoast++;
				}
				if (GlobelValue.Objcoastno5==2)
				{
					GlobelValue.Eastcoast++;
				}					
			}
			if(GlobelValue.objectname2=="object6")
			{
				obb6.SetActive(true);
				itself2.SetActive (false);
				GlobelValue.onboat6=false;
				GlobelValue.objectname2="none";
				if (GlobelValue.Objcoastno6==0)
				{
					GlobelValue.WestCoast++;
				}
				if (GlobelValue.Objcoastno6==2)
				{
					GlobelValue.Eastcoast++;
				}
			}
			if(GlobelValue.objectname2=="object7")
			{
				obb7.SetActive(true);
				itself2.SetActive (false);
				GlobelValue.onboat7=false;
				GlobelValue.objectname2="none";
				if (GlobelValue.Objcoastno7==0)
				{
					GlobelValue.WestCoast++;
				}
				if (GlobelValue.Objcoastno7==2)
				{
					GlobelValue.Eastcoast++;
				}			
			}
			if(GlobelValue.objectname2=="object8")
			{
				obb8.SetActive(true);
				itself2.SetActive (false);
				GlobelValue.onboat8=false;
				GlobelValue.objectname2="none";
				if (GlobelValue.Objcoastno8==0)
				{
					GlobelValue.WestCoast++;
				}
				if (GlobelValue.Objcoastno8==2)
				{
					GlobelValue.Eastcoast++;
				}
			}
    }
}
