/*
 * Unloads the passenger aboard onto the bank where the boat is, and updates the shared GlobelValue
 * state. MoveOutofboatw acts only when coastname is "West", and MoveOutofboate only when it is
 * "East". Each plays the passenger's animation, clears isonboat and objectname, and raises that
 * bank's counter. It also appends the name to that bank's list and sets the passenger's objcoast
 * flag. Scene index 1 handles four passengers, including the Wolf. A scene named "Level1" reaches
 * its branch only when the index is not 1, and it has no Wolf case.
 */
using UnityEngine;

public class MovoutofBoat : MonoBehaviour {


	public Animator Sheepanim;
	public Animator Cabbageanim;
	public Animator Wolfanim;
	public Animator Dog;


	/// <summary>
	/// Does nothing when the boat is at the East bank or nothing is aboard.
	/// </summary>
	public void MoveOutofboatw(){
		
		
		if(Application.loadedLevel==1){

			if (GlobelValue.coastname == "West" && GlobelValue.isonboat) {
				// Each match resets objectname to "none", so the later checks fail and one call
				// unloads at most one passenger. An objectname that matches no case leaves
				// isonboat true.
				if (GlobelValue.objectname == "Cabbage") {
					GlobelValue.isonboat = false;
					Cabbageanim.SetTrigger ("Moveoutboatc");
					GlobelValue.objectname = "none";
					GlobelValue.WestCoast++;
					GlobelValue.westcoastobject.Add ("Cabbage");
                	GlobelValue.objcoast1 = false;
                    
				}
				if (GlobelValue.objectname == "Sheep") {
					GlobelValue.isonboat = false;
					Sheepanim.SetTrigger ("Moveoutboats");
					GlobelValue.objectname = "none";
					GlobelValue.WestCoast++;
					GlobelValue.westcoastobject.Add ("Sheep");
					GlobelValue.objcoast2 = false;
				
				}
				if (GlobelValue.objectname == "Wolf") {
					GlobelValue.isonboat = false;
					Wolfanim.SetTrigger ("Moveoutboatw");
					GlobelValue.objectname = "none";
					GlobelValue.WestCoast++;
					GlobelValue.westcoastobject.Add ("Wolf");
					GlobelValue.objcoast3 = false;
				
				}
				if (GlobelValue.objectname == "Dog") {
				GlobelValue.isonboat = false;
				Dog.SetTrigger ("Moveoutboatd");
				GlobelValue.objectname = "none";
				GlobelValue.WestCoast++;
				GlobelValue.westcoastobject.Add ("Dog");
				GlobelValue.objcoast4 = false;

			}

			// These logs run on every call that passes the bank and on-board check, whether or not
			// a passenger matched.
			if (GlobelValue.westcoastobject.Contains ("Dog")) {
				Debug.Log ("yes itar contain dog");
			}
				if (GlobelValue.westcoastobject.Contains ("Wolf")) {
					Debug.Log ("yes itar contain Wolf");
				}

			}

		}
		else if(Application.loadedLevelName=="Level1"){
			if (GlobelValue.coastname == "West" && GlobelValue.isonboat) {
				if (GlobelValue.objectname == "Cabbage") {
					GlobelValue.isonboat = false;
					Cabbageanim.SetTrigger ("Moveoutboatc");
					GlobelValue.objectname = "none";
					GlobelValue.WestCoast++;
					GlobelValue.westcoastobject.Add ("Cabbage");
                	GlobelValue.objcoast1 = false;
                    
				}
				if (GlobelValue.objectname == "Sheep") {
					GlobelValue.isonboat = false;
					Sheepanim.SetTrigger ("Moveoutboats");
					GlobelValue.objectname = "none";
					GlobelValue.WestCoast++;
					GlobelValue.westcoastobject.Add ("Sheep");
					GlobelValue.objcoast2 = false;
				
				}
				
				if (GlobelValue.objectname == "Dog") {
					GlobelValue.isonboat = false;
					Dog.SetTrigger ("Moveoutboatd");
					GlobelValue.objectname = "none";
					GlobelValue.WestCoast++;
					GlobelValue.westcoastobject.Add ("Dog");
					GlobelValue.objcoast4 = false;

				}

			}

		}

		
}

	/// <summary>
	/// Mirror of MoveOutofboatw for the East bank. The objcoast flags are set to true instead of
	/// false.
	/// </summary>
	public void MoveOutofboate(){


		if (Application.loadedLevel == 1) {
			if (GlobelValue.coastname == "East" && GlobelValue.isonboat) {
				if (GlobelValue.objectname == "Cabbage") {
					GlobelValue.isonboat = false;
					Cabbageanim.SetTrigger ("Moveoutboatc");
					GlobelValue.objectname = "none";
					// Eastcoast is the value GameSript.Update compares with WinTotal, so this
					// increment can end the level. It counts landings, not distinct passengers:
					// landing the same passenger east twice adds 2.
					GlobelValue.Eastcoast++;
					GlobelValue.eastcoastobject.Add ("Cabbage");
					GlobelValue.objcoast1 = true;
				}
				if (GlobelValue.objectname == "Sheep") {
					GlobelValue.isonboat = false;
					Sheepanim.SetTrigger ("Moveoutboats");
					GlobelValue.objectname = "none";
					GlobelValue.Eastcoast++;
					GlobelValue.eastcoastobject.Add ("Sheep");
					GlobelValue.objcoast2 = true;

				}
				if (GlobelValue.objectname == "Wolf") {
					GlobelValue.isonboat = false;
					Wolfanim.SetTrigger ("Moveoutboatw");
					GlobelValue.objectname = "none";
					GlobelValue.Eastcoast++;
					GlobelValue.eastcoastobject.Add ("Wolf");
					GlobelValue.objcoast3 = true;

				}
				if (GlobelValue.objectname == "Dog") {
					GlobelValue.isonboat = false;
					Dog.SetTrigger ("Moveoutboatd");
					GlobelValue.objectname = "none";
					GlobelValue.Eastcoast++;
					GlobelValue.eastcoastobject.Add ("Dog");
					GlobelValue.objcoast4 = true;

				}
			}

		} 
		else if(Application.loadedLevelName=="Level1"){
		

			if (GlobelValue.coastname == "East" && GlobelValue.isonboat) {
				if (GlobelValue.objectname == "Cabbage") {
					GlobelValue.isonboat = false;
					Cabbageanim.SetTrigger ("Moveoutboatc");
					GlobelValue.objectname = "none";
					GlobelValue.Eastcoast++;
					GlobelValue.eastcoastobject.Add ("Cabbage");
					GlobelValue.objcoast1 = true;
				}
				if (GlobelValue.objectname == "Sheep") {
					GlobelValue.isonboat = false;
					Sheepanim.SetTrigger ("Moveoutboats");
					GlobelValue.objectname = "none";
					GlobelValue.Eastcoast++;
					GlobelValue.eastcoastobject.Add ("Sheep");
					GlobelValue.objcoast2 = true;

				}
				
				if (GlobelValue.objectname == "Dog") {
					GlobelValue.isonboat = false;
					Dog.SetTrigger ("Moveoutboatd");
					GlobelValue.objectname = "none";
					GlobelValue.Eastcoast++;
					GlobelValue.eastcoastobject.Add ("Dog");
					GlobelValue.objcoast4 = true;

				}
			}

		}

}
}
