/*
 * Loads one item (cabbage, sheep, wolf or dog) onto the boat from whichever coast the boat is on.
 * All state lives in static fields of GlobelValue: the current coast, whether the boat is
 * occupied, the loaded item's name, per-item coast flags, and per-coast counters and lists. Each
 * public method fires the item's Animator trigger and then updates those globals. Each method runs
 * two similar blocks in turn, one keyed on build index 1 and one on the scene named "Level1".
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class Movtoboat : MonoBehaviour {


    /// <summary>
    /// Animator that receives the item's trigger: "Movetoboatc", "Movetoboats", "Movetoboatw" or
    /// "Movetoboatd" for cabbage, sheep, wolf and dog.
    /// </summary>
    public Animator objanim;
    /// <summary>
    /// Compared exactly and case-sensitively with "Cabbage", "Sheep", "Wolf" and "Dog". Any other
    /// value falls through to the branch that records "none".
    /// </summary>
    public string name;

    
	/// <summary>
	/// Loads from the west bank. It acts only while the boat sits on "West" and isonboat is not
	/// true, so a second call cannot load a second item.
	/// </summary>
	public void Movetoboate()
    {

        if (Application.loadedLevel == 1 && GlobelValue.coastname == "West" &&  GlobelValue.isonboat != true )
            {

                // An item may leave the west bank only if its objcoast flag is not true.
                // Movetoboatw requires the same flag to be true, so the flag decides which of the
                // two methods can move that item.
                if (name == "Cabbage" && GlobelValue.objcoast1 != true)
                {
                    objanim.SetTrigger("Movetoboatc");
                    GlobelValue.isonboat = true;
                    GlobelValue.objectname = name;
                    // The west counter and the west list are both updated, so that they stay in
                    // step with each other.
                    GlobelValue.WestCoast--;
                    GlobelValue.westcoastobject.Remove("Cabbage");
                Debug.Log(GlobelValue.objectname);
                }
                else if (name == "Sheep" && GlobelValue.objcoast2 != true)
                {
                    objanim.SetTrigger("Movetoboats");
                    GlobelValue.isonboat = true;
                    GlobelValue.objectname = name;
                    GlobelValue.WestCoast--;
                GlobelValue.westcoastobject.Remove("Sheep");
                Debug.Log(GlobelValue.objectname);
            }

                else if (name == "Wolf" && GlobelValue.objcoast3 != true)
                {
                    objanim.SetTrigger("Movetoboatw");
                    GlobelValue.isonboat = true;
                    GlobelValue.objectname = name;
                    GlobelValue.WestCoast--;
                GlobelValue.westcoastobject.Remove("Wolf");
                Debug.Log(GlobelValue.objectname);
            }
                else if (name == "Dog" && GlobelValue.objcoast4 != true)
                {
                    objanim.SetTrigger("Movetoboatd");
                    GlobelValue.isonboat = true;
                    GlobelValue.objectname = name;
                    GlobelValue.WestCoast--;
                GlobelValue.westcoastobject.Remove("Dog");
                Debug.Log(GlobelValue.objectname);
            }
                else
                {
                    // No item qualified, so the boat is marked empty. Because isonboat stays
                    // false, the second block below can still run in the same call.
                    GlobelValue.objectname = "none";
                    GlobelValue.isonboat = false;
                Debug.Log(GlobelValue.objectname);
                }

            }

        // Runs only if the first block did not load an item, since a successful load sets isonboat
        // to true. This block has no Wolf branch, so a Wolf here records "none".
        if (Application.loadedLevelName == "Level1" && GlobelValue.coastname == "West" && GlobelValue.isonboat != true )
        {

            if (name == "Cabbage" && GlobelValue.objcoast1 != true)
            {
                objanim.SetTrigger("Movetoboatc");
                GlobelValue.isonboat = true;
                GlobelValue.objectname = name;
                GlobelValue.WestCoast--;
                GlobelValue.westcoastobject.Remove("Cabbage");
                Debug.Log(GlobelValue.objectname);
            }
            else if (name == "Sheep" && GlobelValue.objcoast2 != true)
            {
                objanim.SetTrigger("Movetoboats");
                GlobelValue.isonboat = true;
                GlobelValue.objectname = name;
                GlobelValue.WestCoast--;
                GlobelValue.westcoastobject.Remove("Sheep");
                Debug.Log(GlobelValue.objectname);
            }

            else if (name == "Dog" && GlobelValue.objcoast4 != true)
            {
                objanim.SetTrigger("Movetoboatd");
                GlobelValue.isonboat = true;
                GlobelValue.objectname = name;
                GlobelValue.WestCoast--;
                GlobelValue.westcoastobject.Remove("Dog");
                Debug.Log(GlobelValue.objectname);
            }
            else
            {
                GlobelValue.objectname = "none";
                GlobelValue.isonboat = false;
                Debug.Log(GlobelValue.objectname);
            }

        }
        
    }

    /// <summary>
    /// Mirror of Movetoboate for the east bank. It needs the boat on "East", needs the item's
    /// objcoast flag to be true, and updates Eastcoast and eastcoastobject instead.
    /// </summary>
    public void Movetoboatw()
    {
        if (Application.loadedLevel == 1 && GlobelValue.coastname == "East" && GlobelValue.isonboat != true)
        {

            // For example, a Cabbage with objcoast1 true while the boat is empty on "East"
            // triggers "Movetoboatc", sets isonboat and objectname, and decrements Eastcoast once.
            if (name == "Cabbage" && GlobelValue.objcoast1 == true)
            {
                objanim.SetTrigger("Movetoboatc");
                GlobelValue.isonboat = true;
                GlobelValue.objectname = name;
                GlobelValue.Eastcoast--;
                GlobelValue.eastcoastobject.Remove("Cabbage");
                
            }
            else if (name == "Sheep" && GlobelValue.objcoast2 == true)
            {
                objanim.SetTrigger("Movetoboats");
                GlobelValue.isonboat = true;
                GlobelValue.objectname = name;
                GlobelValue.Eastcoast--;
                GlobelValue.eastcoastobject.Remove("Sheep");
            }

            else if (name == "Wolf" && GlobelValue.objcoast3 == true)
            {
                objanim.SetTrigger("Movetoboatw");
                GlobelValue.isonboat = true;
                GlobelValue.objectname = name;
                GlobelValue.Eastcoast--;
                GlobelValue.eastcoastobject.Remove("Wolf");
            }
            else if (name == "Dog" && GlobelValue.objcoast4 == true)
            {
                objanim.SetTrigger("Movetoboatd");
                GlobelValue.isonboat = true;
                GlobelValue.objectname = name;
                GlobelValue.Eastcoast--;
                GlobelValue.eastcoastobject.Remove("Dog");
            }
            else
            {
                // Empty-boat result, as on the west side. It leaves isonboat false, so the
                // "Level1" block below can still try the same item.
                GlobelValue.objectname = "none";
                GlobelValue.isonboat = false;
            }
            // Logged once after the branch, so the failure case is logged here as well.
            Debug.Log(GlobelValue.objectname);
        }

        // Scene-name variant of the east block. As with the west side, it has no Wolf branch, and
        // it is skipped once the first block has set isonboat.
        if (Application.loadedLevelName == "Level1" && GlobelValue.coastname == "East" && GlobelValue.isonboat != true)
        {

            if (name == "Cabbage" && GlobelValue.objcoast1 == true)
            {
                objanim.SetTrigger("Movetoboatc");
                GlobelValue.isonboat = true;
                GlobelValue.objectname = name;
                GlobelValue.Eastcoast--;
                GlobelValue.eastcoastobject.Remove("Cabbage");

            }
            else if (name == "Sheep" && GlobelValue.objcoast2 == true)
            {
                objanim.SetTrigger("Movetoboats");
                GlobelValue.isonboat = true;
                GlobelValue.objectname = name;
                GlobelValue.Eastcoast--;
                GlobelValue.eastcoastobject.Remove("Sheep");
            }

            else if (name == "Dog" && GlobelValue.objcoast4 == true)
            {
                objanim.SetTrigger("Movetoboatd");
                GlobelValue.isonboat = true;
                GlobelValue.objectname = name;
                GlobelValue.Eastcoast--;
                GlobelValue.eastcoastobject.Remove("Dog");
            }
            else
            {
                GlobelValue.objectname = "none";
                GlobelValue.isonboat = false;
            }
            // Logs the name loaded by this block, or "none".
            Debug.Log(GlobelValue.objectname);
        }

    }
}
