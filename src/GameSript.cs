/*
 * Sets up the shared GlobelValue state for the loaded scene, then checks every frame whether the
 * level is cleared. Start copies totalobject into WestCoast. It then fills westcoastobject, the
 * Val counters, totalTime or the boat-travel flags according to the scene index. Update compares
 * the east-side counters, which MoveOutofboate and other components raise, with WinTotal. On a
 * match it plays the clear animations and sets TimePause and OverorClear.
 */
using UnityEngine;
using UnityEngine.UI;


public class GameSript : MonoBehaviour {

	/// <summary>
	/// Copied into GlobelValue.WestCoast in Start, so it is the starting west-bank count that
	/// MoveOutofboatw later raises.
	/// </summary>
	public int totalobject;
	public Animator lvlclear;
	public Animator Dark;
	/// <summary>
	/// Compared with Eastcoast in every scene, and with ValEastob1 in scenes 6, 8 and 9. The int
	/// counters are widened to float for the comparison, so a fractional value never matches. A
	/// value of 0 makes the Eastcoast check true on the first frame.
	/// </summary>
	public float WinTotal;
	void Start () {
		Admanager.Instance.HideBanner ();
		GlobelValue.WestCoast = totalobject;
		// The name check and the index checks are independent ifs. A scene that is index 1 and
		// also named "Level1" gets both sets of names appended.
		if(Application.loadedLevelName=="Level1")
		{
			GlobelValue.westcoastobject.Add ("Sheep");
			GlobelValue.westcoastobject.Add ("Cabbage");
			GlobelValue.westcoastobject.Add ("Dog");


		}

		// These strings are the ones boatmove.CheckObject searches for, so the spelling must match
		// exactly.
		if (Application.loadedLevel == 1) {
			GlobelValue.westcoastobject.Add ("Sheep");
			GlobelValue.westcoastobject.Add ("Cabbage");
			GlobelValue.westcoastobject.Add ("Wolf");
			GlobelValue.westcoastobject.Add ("Dog");
		}
		if (Application.loadedLevel == 2) {
			GlobelValue.Val1 = 16;
			GlobelValue.Val2 = 16;
			GlobelValue.Val3 = 0;
			GlobelValue.Val4 = 0;
			Debug.Log ("Val1 is" + GlobelValue.Val1);
			Debug.Log ("Val2 is" + GlobelValue.Val2);
			Debug.Log ("Val3 is" + GlobelValue.Val3);
			Debug.Log ("Val4 is" + GlobelValue.Val4);
		}
		if (Application.loadedLevel == 3) {
			GlobelValue.Val1 = 3;
			GlobelValue.Val2 = 3; 
			GlobelValue.Val3 = 0;
			GlobelValue.Val4 = 0;
			GlobelValue.ValEastob1 = 0;
			GlobelValue.ValEastob2 = 0;
			GlobelValue.ValWestob1 = 3;
			GlobelValue.ValWestob2 = 3;
				
		}
		if (Application.loadedLevel == 4) {
			GlobelValue.isboattravel = true;
			GlobelValue.isboattravel2 = true;

			GlobelValue.westcoastobject.Add ("8");
			GlobelValue.westcoastobject.Add ("9");
			GlobelValue.westcoastobject.Add ("10");
			GlobelValue.westcoastobject.Add ("11");
			GlobelValue.westcoastobject.Add ("12");
		
		}
		if (Application.loadedLevel == 5) {
			GlobelValue.westcoastobject.Add ("w1");
			GlobelValue.westcoastobject.Add ("w2");
			GlobelValue.westcoastobject.Add ("w3");
			GlobelValue.westcoastobject.Add ("m1");
			GlobelValue.westcoastobject.Add ("m2");
			GlobelValue.westcoastobject.Add ("m3");
			// Scene 5 is the only one that also fills westcoastvalobject, with the same six names.
			GlobelValue.westcoastvalobject.Add ("w1");
			GlobelValue.westcoastvalobject.Add ("w2");
			GlobelValue.westcoastvalobject.Add ("w3");
			GlobelValue.westcoastvalobject.Add ("m1");
			GlobelValue.westcoastvalobject.Add ("m2");
			GlobelValue.westcoastvalobject.Add ("m3");
		}
		if (Application.loadedLevel == 6) {
			GlobelValue.totalTime = 17;
			GlobelValue.ValEastob1 = 0; 
			GlobelValue.ValWestob1 = 4;

		}
		if (Application.loadedLevel == 7) {
			
			GlobelValue.westcoastobject.Add ("p");
			GlobelValue.westcoastobject.Add ("c");
			GlobelValue.westcoastobject.Add ("w1");
			GlobelValue.westcoastobject.Add ("w2");
			GlobelValue.westcoastobject.Add ("c1w1");
			GlobelValue.westcoastobject.Add ("c2w1");
			GlobelValue.westcoastobject.Add ("c1w2");
			GlobelValue.westcoastobject.Add ("c2w2");
		}
		if (Application.loadedLevel == 8) {
			GlobelValue.totalTime = 18;
			GlobelValue.ValEastob1 = 0; 
			GlobelValue.ValWestob1 = 5;
		}
		if (Application.loadedLevel == 9) {
			GlobelValue.totalTime = 30;
			GlobelValue.ValEastob1 = 0; 
			GlobelValue.ValWestob1 = 5;
			GlobelValue.westcoastobject.Add("GF");
			GlobelValue.westcoastobject.Add("F");
			GlobelValue.westcoastobject.Add("M");
			GlobelValue.westcoastobject.Add("D1");
			GlobelValue.westcoastobject.Add("D2");
		}
		if (Application.loadedLevel == 10) {
			GlobelValue.isboattravel=true;
			GlobelValue.isboattravel2=true;
			GlobelValue.westcoastobject.Add("Mo");
			GlobelValue.westcoastobject.Add("Ca");
			GlobelValue.westcoastobject.Add("Do");
			GlobelValue.westcoastobject.Add("El");
		}

		if (Application.loadedLevel == 13) {
			GlobelValue.westcoastobject.Add ("w1");
			GlobelValue.westcoastobject.Add ("w2");
			GlobelValue.westcoastobject.Add ("w3");
			GlobelValue.westcoastobject.Add ("w4");
			GlobelValue.westcoastobject.Add ("m1");
			GlobelValue.westcoastobject.Add ("m2");
			GlobelValue.westcoastobject.Add ("m3");
			GlobelValue.westcoastobject.Add ("m4");
		}
	


	}
	
	/// <summary>
	/// Nothing latches the result. Once a win condition holds, the triggers and flag writes repeat
	/// on every later frame.
	/// </summary>
	void Update () {
		Admanager.Instance.HideBanner ();
		// Scenes 8, 6 and 9 can also clear when ValEastob1 reaches WinTotal, besides the general
		// Eastcoast check below.
		if (Application.loadedLevel == 8) {
			if (GlobelValue.ValEastob1 == WinTotal) {
				Dark.SetTrigger ("End");
				lvlclear.SetTrigger ("LevelClear");
				GlobelValue.TimePause = false;
				GlobelValue.OverorClear = true;
			}
		}
		if (Application.loadedLevel == 6) {
			if (GlobelValue.ValEastob1 == WinTotal) {
				Dark.SetTrigger ("End");
				lvlclear.SetTrigger ("LevelClear");
				GlobelValue.OverorClear = true;
				GlobelValue.TimePause = false;
			}
		}
		if (Application.loadedLevel == 9) {
			Debug.Log ("Eastcount "+GlobelValue.ValEastob1);
			if (GlobelValue.ValEastob1 == WinTotal) {
				Dark.SetTrigger ("End");
				lvlclear.SetTrigger ("LevelClear");
				GlobelValue.OverorClear = true;
				GlobelValue.TimePause = false;
			}
		}
		if (Application.loadedLevel == 10) {
			GlobelValue.isboattravel=true;
			GlobelValue.isboattravel2=true;
		}
		if (Application.loadedLevel == 13) {
			
		}
		// Runs for every scene. Example: with WinTotal 4 in scene 1, the level clears after four
		// East-bank unloadings have raised Eastcoast from 0 to 4.
		if (GlobelValue.Eastcoast == WinTotal) {
			Dark.SetTrigger ("End");
			lvlclear.SetTrigger ("LevelClear");
			GlobelValue.OverorClear = true;
			GlobelValue.TimePause = false;

		}
		Debug.Log (GlobelValue.Eastcoast);

	}
}
