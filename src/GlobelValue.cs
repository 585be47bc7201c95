/*
 * Static fields shared by every script: the passenger aboard, the boat's bank, the bank lists and
 * counters, and the timer and result flags. Static values survive a scene load. GameSript.Start
 * only assigns or appends the ones it needs for the new scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class GlobelValue : MonoBehaviour {

	/// <summary>
	/// True while a passenger is aboard. The unload methods act only when it is true, and they set
	/// it back to false.
	/// </summary>
	public static bool isonboat=false;
	/// <summary>
	/// Name of the passenger aboard, or "none". boatmove picks the passenger's animation from it,
	/// and MovoutofBoat resets it to "none".
	/// </summary>
	public static string objectname="none";
	public static string objectname2="none";

	/// <summary>
	/// False while the boat is at the West bank. boatmove flips it together with coastname, which
	/// holds "West" or "East" to match.
	/// </summary>
	public static bool isboatcoastEW=false;
	public static string coastname="West";
	public static int WestCoast=0;
	/// <summary>
	/// Raised by one on each East-bank unloading. GameSript.Update ends the level when it equals
	/// WinTotal.
	/// </summary>
	public static int Eastcoast=0;
	public static ArrayList eastcoastobject=new ArrayList ();
	public static ArrayList westcoastobject=new ArrayList ();
	public static ArrayList centercoastobject=new ArrayList ();
	public static ArrayList eastcoastvalobject=new ArrayList ();
	public static ArrayList westcoastvalobject=new ArrayList ();

	public static bool Place1=false;
	public static bool Place2=false;

	/// <summary>
	/// MovoutofBoat uses objcoast1 to objcoast4 for Cabbage, Sheep, Wolf and Dog. The flag is set
	/// true after landing east and false after landing west.
	/// </summary>
	public static bool objcoast1=false;
	public static bool objcoast2=false;
	public static bool objcoast3=false;
	public static bool objcoast4=false;
	public static bool objcoast5=false;
	public static bool objcoast6=false;
	public static bool objcoast7=false;
	public static bool objcoast8=false;

	public static int Objcoastno1=0;
	public static int Objcoastno2=0;
	public static int Objcoastno3=0;
	public static int Objcoastno4=0;
	public static int Objcoastno5=0;
	public static int Objcoastno6=0;
	public static int Objcoastno7=0;
	public static int Objcoastno8=0;

	public static bool isboattravel=false;
	public static bool isboattravel2=false;

	public static int Val1=0;
	public static int Val2=0;
	public static int Val3=0;
	public static int Val4=0;

	public static int ValEastob1=0;
	public static int ValEastob2=0;

	public static int ValWestob1=0;
	public static int ValWestob2=0;

	public static int totalTime=0;

	public static int totalFuel1=0;
	public static int totalFuel2=0;
	public static int totalFuel3=0;

	public static int Hel1stepno=0;
	public static int Hel2stepno=0;
	public static int Hel3stepno=0;

	public static string giverheli="none";
	public static string receiverheli="none";

	public static bool addflag1=false;
	public static bool addflag2=false;
	public static bool addflag3=false;

	public static float consumerTimer;
	public static float timetaken;

	public static float Timeview=180;
	/// <summary>
	/// Set to false on both level clear and game over.
	/// </summary>
	public static bool TimePause=true;
	public static bool OverorClear=false;

	public static int boatcoastno=0;

	public static bool onboat1=false;
	public static bool onboat2=false;
	public static bool onboat3=false;
	public static bool onboat4=false;
	public static bool onboat5=false;
	public static bool onboat6=false;
	public static bool onboat7=false;
	public static bool onboat8=false;

	public static bool isplash=true;




}
