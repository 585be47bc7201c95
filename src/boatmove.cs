/*
 * Moves the boat between banks, then checks both banks for pairs that end the game. A move runs
 * only when isboatcoastEW puts the boat on the starting bank and the component's coast equals
 * coastname. It plays the boat and passenger animations, flips both shared fields and calls
 * CheckObject. CheckObject reads the bank lists that GameSript seeds and MovoutofBoat appends to.
 * For each forbidden pair it plays the eating and game-over animations, clears TimePause and
 * starts a coroutine that hides the pair one second later.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class boatmove : MonoBehaviour {

	public Animator boatanim;
	/// <summary>
	/// Compared with GlobelValue.coastname. With the boat at "West", a component whose coast is
	/// "East" ignores the call.
	/// </summary>
	public string coast;
	public Animator Sheep;
	public Animator Wolf;
	public Animator Cabage;
	public Animator Dog;
	public Animator GameOveranim;
	public Animator Dark;
	public Animator GameEating;
	public Animator but;
	public GameObject ob1;
	public GameObject ob2;
	public GameObject ob3;
	public GameObject ob4;

	public void Boatmovetoeast(){
		if (Application.loadedLevel == 1) {
			if (GlobelValue.isboatcoastEW == false&&coast==GlobelValue.coastname) {

				boatanim.SetTrigger ("Movetoeast");
				// Only the animation depends on objectname. With "none", or any unmatched name,
				// the boat still crosses. Passengers are unloaded by a separate MovoutofBoat call.
				if (GlobelValue.objectname == "Sheep") {
					Sheep.SetTrigger ("MovetoEasts");
				} else if (GlobelValue.objectname == "Wolf") {
					Wolf.SetTrigger ("MovetoEastw");
				} else if (GlobelValue.objectname == "Cabbage") {
					Cabage.SetTrigger ("MovetoEastc");
				} else if (GlobelValue.objectname == "Dog") {
					Dog.SetTrigger ("Movetoeastd");
				} else if (GlobelValue.objectname == "none") {

				}

				// Both fields must stay in step: the move methods test isboatcoastEW, while
				// MovoutofBoat tests only coastname.
				GlobelValue.isboatcoastEW = true;
				GlobelValue.coastname = "East";
                but.SetTrigger("MoveEast");


                // Runs right after the move animations are triggered, before any unloading at the
                // new bank has changed the lists.
                CheckObject ();

  

            }
		} else if (Application.loadedLevelName == "Level1") {
			if (GlobelValue.isboatcoastEW == false&&coast==GlobelValue.coastname) {

				boatanim.SetTrigger ("Movetoeast");
				if (GlobelValue.objectname == "Sheep") {
					Sheep.SetTrigger ("MovetoEasts");
				} else if (GlobelValue.objectname == "Cabbage") {
					Cabage.SetTrigger ("MovetoEastc");
				} else if (GlobelValue.objectname == "Dog") {
					Dog.SetTrigger ("Movetoeastd");
				} else if (GlobelValue.objectname == "none") {

				}

				GlobelValue.isboatcoastEW = true;
				GlobelValue.coastname = "East";
                but.SetTrigger("MoveEast");


				CheckObject ();

			}



		}

		}
	/// <summary>
	/// Mirror of Boatmovetoeast. It requires isboatcoastEW to be true and resets it to false, with
	/// coastname "West".
	/// </summary>
	public void Boatmovetowest(){
		if (Application.loadedLevel == 1) {
			if (GlobelValue.isboatcoastEW == true&&coast==GlobelValue.coastname) {

				boatanim.SetTrigger ("Movetowest");
				if (GlobelValue.objectname == "Sheep") {
					Sheep.SetTrigger ("MovetoWests");
				} else if (GlobelValue.objectname == "Wolf") {
					Wolf.SetTrigger ("MovetoWestw");
				} else if (GlobelValue.objectname == "Cabbage") {
					Cabage.SetTrigger ("MovetoWestc");
				} else if (GlobelValue.objectname == "Dog") {
					Dog.SetTrigger ("Movetowestd");
				} else if (GlobelValue.objectname == "none") {

				}
				GlobelValue.isboatcoastEW = false;
				GlobelValue.coastname = "West";
                but.SetTrigger("MoveWest");

				CheckObject ();
			}

		}else if (Application.loadedLevelName == "Level1") {
			if (GlobelValue.isboatcoastEW == true&&coast==GlobelValue.coastname) {

				boatanim.SetTrigger ("Movetowest");
				if (GlobelValue.objectname == "Sheep") {
					Sheep.SetTrigger ("MovetoWests");
				} else if (GlobelValue.objectname == "Cabbage") {
					Cabage.SetTrigger ("MovetoWestc");
				} else if (GlobelValue.objectname == "Dog") {
					Dog.SetTrigger ("Movetowestd");
				} else if (GlobelValue.objectname == "none") {

				}
				GlobelValue.isboatcoastEW = false;
				GlobelValue.coastname = "West";
                 but.SetTrigger("MoveWest");

				CheckObject ();
			}



		}
			
		
	}
	/// <summary>
	/// The two scene checks are separate ifs, and every matching rule fires, so one call can start
	/// several coroutines. Scene index 1 ends on Sheep with Wolf, Dog with Wolf, or Sheep with
	/// Cabbage and no Dog on one bank. "Level1" ends on Sheep with Dog, or Sheep with Cabbage and
	/// no Dog.
	/// </summary>
	public void CheckObject(){
		if (Application.loadedLevel == 1) {
			if (GlobelValue.westcoastobject.Contains ("Sheep") && GlobelValue.westcoastobject.Contains ("Wolf")) {
				StartCoroutine (disablepair2 (1.0f));
				GameEating.SetTrigger ("WWtoSW");
				Dark.SetTrigger ("End");
				GameOveranim.SetTrigger ("GameOver");
				GlobelValue.TimePause = false;

			}
			if (GlobelValue.westcoastobject.Contains ("Dog") && GlobelValue.westcoastobject.Contains ("Wolf")) {

				Debug.Log ("yes it contain dog and wolf");
				StartCoroutine (disablepair3 (1.0f));
				GameEating.SetTrigger ("WWtoDW");
				Dark.SetTrigger ("End");
				GameOveranim.SetTrigger ("GameOver");
				GlobelValue.TimePause = false;

			}

			if (GlobelValue.eastcoastobject.Contains ("Sheep") && GlobelValue.eastcoastobject.Contains ("Wolf")) {
				StartCoroutine (disablepair2 (1.0f));
				GameEating.SetTrigger ("WEtoSE");
				Dark.SetTrigger ("End");
				GameOveranim.SetTrigger ("GameOver");
				GlobelValue.TimePause = false;
			}
			if (GlobelValue.eastcoastobject.Contains ("Dog") && GlobelValue.eastcoastobject.Contains ("Wolf")) {
				StartCoroutine (disablepair3 (1.0f));
				GameEating.SetTrigger ("WEtoDE");
				Dark.SetTrigger ("End");
				GameOveranim.SetTrigger ("GameOver");
				GlobelValue.TimePause = false;
			}
			// A Dog on the same bank blocks this rule. A west list of Sheep, Cabbage and Dog does
			// not match, but after the Dog leaves it does.
			if (GlobelValue.westcoastobject.Contains ("Dog") == false && GlobelValue.westcoastobject.Contains ("Sheep") && GlobelValue.westcoastobject.Contains ("Cabbage")) {
				StartCoroutine (disablepair1 (1.0f));
				GameEating.SetTrigger ("SWtoCW");
				Dark.SetTrigger ("End");
				GameOveranim.SetTrigger ("GameOver");
				GlobelValue.TimePause = false;
			}
			if (GlobelValue.eastcoastobject.Contains ("Dog") == false && GlobelValue.eastcoastobject.Contains ("Sheep") && GlobelValue.eastcoastobject.Contains ("Cabbage")) {
				StartCoroutine (disablepair1 (1.0f));
				GameEating.SetTrigger ("SEtoCE");
				Dark.SetTrigger ("End");
				GameOveranim.SetTrigger ("GameOver");
				GlobelValue.TimePause = false;
			}
		}
		if (Application.loadedLevelName == "Level1") {
			//Dog & sheep dark logic
			if (GlobelValue.westcoastobject.Contains ("Sheep") && GlobelValue.westcoastobject.Contains ("Dog")) {
				StartCoroutine (disablepair4 (1.0f));
				GameEating.SetTrigger ("DWtoSW");
				Dark.SetTrigger ("End");
				GameOveranim.SetTrigger ("GameOver");
				GlobelValue.TimePause = false;

			}
			if (GlobelValue.eastcoastobject.Contains ("Sheep") && GlobelValue.eastcoastobject.Contains ("Dog")) {
				StartCoroutine (disablepair4 (1.0f));
				GameEating.SetTrigger ("DEtoSE");
				Dark.SetTrigger ("End");
				GameOveranim.SetTrigger ("GameOver");
				GlobelValue.TimePause = false;

			}

			if (GlobelValue.westcoastobject.Contains("Dog")== false&&GlobelValue.westcoastobject.Contains ("Sheep") && GlobelValue.westcoastobject.Contains ("Cabbage")) {
				StartCoroutine (disablepair1 (1.0f));
				GameEating.SetTrigger ("SWtoCW");
				Dark.SetTrigger ("End");
				GameOveranim.SetTrigger ("GameOver");
				GlobelValue.TimePause = false;
			}
			if (GlobelValue.eastcoastobject.Contains ("Dog")== false&&GlobelValue.eastcoastobject.Contains ("Sheep") && GlobelValue.eastcoastobject.Contains ("Cabbage")) {
				StartCoroutine (disablepair1 (1.0f));
				GameEating.SetTrigger ("SEtoCE");
				Dark.SetTrigger ("End");
				GameOveranim.SetTrigger ("GameOver");
				GlobelValue.TimePause = false;
			}

		}
	}

	/// <summary>
	/// Started for Sheep with Cabbage. It hides ob1 and ob2 after the delay, in seconds.
	/// </summary>
	IEnumerator disablepair1(float timed){
		yield return new WaitForSeconds (timed);
		ob2.SetActive (false);
		ob1.SetActive (false);

	}
	/// <summary>
	/// Started for Sheep with Wolf. It hides ob3 only in scene index 1.
	/// </summary>
	IEnumerator disablepair2(float timed){
		yield return new WaitForSeconds (timed);
		ob2.SetActive (false);
		if (Application.loadedLevel == 1) {
			ob3.SetActive (false);
		}
	}
	IEnumerator disablepair3(float timed){
		yield return new WaitForSeconds (timed);
		if (Application.loadedLevel == 1) {
			ob3.SetActive (false);
		}
		ob4.SetActive (false);
	}
	/// <summary>
	/// Started only by the "Level1" Sheep with Dog rules.
	/// </summary>
	IEnumerator disablepair4(float timed){
		yield return new WaitForSeconds (timed);
		ob2.SetActive (false);
		ob4.SetActive (false);
	}
			

}
