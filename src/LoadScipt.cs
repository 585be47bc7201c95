/*
 * Moves the player between scenes from UI buttons and resets the shared puzzle state kept in the
 * static GlobelValue class, so the next level starts fresh. Retry, NextLevel and Mainmenu each
 * load a scene by build index. Retry and NextLevel first show a video ad through Admanager, and
 * Mainmenu hides the banner instead. Most paths then call Resetval. GlobelValue is static, so its
 * values survive scene loads; without Resetval, the coast collections, timers and flags from one
 * level would carry into the next. Confirmquit closes the application.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadScipt : MonoBehaviour
{
    /// <summary>
    /// Reloads the active scene by its build index, which Application.loadedLevel returns through
    /// the older API.
    /// </summary>
    public void Retry()
    {
        Admanager.Instance.showvideo();
        SceneManager.LoadScene(Application.loadedLevel);
        // SceneManager.LoadScene completes on the next frame, so this reset runs before the
        // reloaded scene's objects start, and they read the cleared values.
        Resetval();
    }
    /// <summary>
    /// Chooses the next scene by build index. From the scene named Level1 it goes to index 1, from
    /// index 14 it wraps back to index 0, and from any other scene it goes to the current index
    /// plus one, for example 5 to 6.
    /// </summary>
    public void NextLevel()
    {
        if (Application.loadedLevelName == "Level1")
        {
            Admanager.Instance.showvideo();
            SceneManager.LoadScene(1);
            Resetval();
        }
        else if (Application.loadedLevel == 14)
        {
            // This wrap-around branch loads scene 0 without calling Resetval, unlike the other two
            // branches.
            Admanager.Instance.showvideo();
            SceneManager.LoadScene(0);
        }
        else
        {
            Admanager.Instance.showvideo();
            SceneManager.LoadScene(Application.loadedLevel + 1);
            Resetval();
        }

    }
    /// <summary>
    /// Loads whatever scene index the caller passes in. It hides the banner ad rather than showing
    /// a video, then resets the shared state.
    /// </summary>
    public void Mainmenu(int sceneIndex)
    {
        Admanager.Instance.HideBanner();
        SceneManager.LoadScene(sceneIndex);
        Resetval();
    }

    /// <summary>
    /// Returns each GlobelValue field written here to its start value: flags become false, counters
    /// 0, names "none", the boat side "West" and the countdown 180 seconds. Item names are removed
    /// from the coast collections one at a time, so any entry whose name is not listed below stays
    /// in the collection after a reset.
    /// </summary>
    public void Resetval()
    {
        GlobelValue.isonboat = false;
        GlobelValue.objectname = "none";
        GlobelValue.objectname2 = "none";
        GlobelValue.isboatcoastEW = false;
        GlobelValue.coastname = "West";
        GlobelValue.WestCoast = 0;
        GlobelValue.Eastcoast = 0;
        // Timer counts this down and awards stars from what remains: above 120 gives three stars,
        // above 60 gives two, and above 0 gives one.
        GlobelValue.Timeview = 180f;
        // Timer subtracts time only while this is true, so the clock of the newly loaded level
        // starts running immediately.
        GlobelValue.TimePause = true;
        GlobelValue.OverorClear = false;
        GlobelValue.objcoast1 = false;
        GlobelValue.objcoast2 = false;
        GlobelValue.objcoast3 = false;
        GlobelValue.objcoast4 = false;
        GlobelValue.objcoast5 = false;
        GlobelValue.objcoast6 = false;
        GlobelValue.objcoast7 = false;
        GlobelValue.objcoast8 = false;
        GlobelValue.Place1 = false;
        GlobelValue.Place2 = false;
        GlobelValue.Val1 = 0;
        GlobelValue.Val2 = 0;
        GlobelValue.Val3 = 0;
        GlobelValue.Val4 = 0;
        GlobelValue.ValEastob1 = 0;
        GlobelValue.ValEastob2 = 0;
        GlobelValue.ValWestob1 = 0;
        GlobelValue.ValWestob2 = 0;
        GlobelValue.isboattravel = false;
        GlobelValue.isboattravel2 = false;
        // The removals come in groups of item names for the different puzzle sets. Some names,
        // such as w1 and m1, appear in more than one group, so they are removed again further
        // down.
        GlobelValue.eastcoastobject.Remove("Sheep");
        GlobelValue.eastcoastobject.Remove("Wolf");
        GlobelValue.eastcoastobject.Remove("Cabbage");
        GlobelValue.eastcoastobject.Remove("Dog");
        GlobelValue.westcoastobject.Remove("Cabbage");
        GlobelValue.westcoastobject.Remove("Wolf");
        GlobelValue.westcoastobject.Remove("Sheep");
        GlobelValue.westcoastobject.Remove("Dog");
        GlobelValue.eastcoastobject.Remove("8");
        GlobelValue.eastcoastobject.Remove("9");
        GlobelValue.eastcoastobject.Remove("10");
        GlobelValue.eastcoastobject.Remove("11");
        GlobelValue.eastcoastobject.Remove("12");
        GlobelValue.westcoastobject.Remove("8");
        GlobelValue.westcoastobject.Remove("9");
        GlobelValue.westcoastobject.Remove("10");
        GlobelValue.westcoastobject.Remove("11");
        GlobelValue.westcoastobject.Remove("12");
        GlobelValue.westcoastobject.Remove("w1");
        GlobelValue.westcoastobject.Remove("w2");
        GlobelValue.westcoastobject.Remove("w3");
        GlobelValue.westcoastobject.Remove("m1");
        GlobelValue.westcoastobject.Remove("m2");
        GlobelValue.westcoastobject.Remove("m3");
        GlobelValue.eastcoastobject.Remove("w1");
        GlobelValue.eastcoastobject.Remove("w2");
        GlobelValue.eastcoastobject.Remove("w3");
        GlobelValue.eastcoastobject.Remove("m1");
        GlobelValue.eastcoastobject.Remove("m2");
        GlobelValue.eastcoastobject.Remove("m3");
        GlobelValue.westcoastvalobject.Remove("w1");
        GlobelValue.westcoastvalobject.Remove("w2");
        GlobelValue.westcoastvalobject.Remove("w3");
        GlobelValue.westcoastvalobject.Remove("m1");
        GlobelValue.westcoastvalobject.Remove("m2");
        GlobelValue.westcoastvalobject.Remove("m3");
        GlobelValue.eastcoastvalobject.Remove("w1");
        GlobelValue.eastcoastvalobject.Remove("w2");
        GlobelValue.eastcoastvalobject.Remove("w3");
        GlobelValue.eastcoastvalobject.Remove("m1");
        GlobelValue.eastcoastvalobject.Remove("m2");
        GlobelValue.eastcoastvalobject.Remove("m3");
        // totalTime is the value TimerCal displays in scenes 6, 8 and 9.
        GlobelValue.totalTime = 0;
        GlobelValue.westcoastobject.Remove("p");
        GlobelValue.westcoastobject.Remove("c");
        GlobelValue.westcoastobject.Remove("w1");
        GlobelValue.westcoastobject.Remove("w2");
        GlobelValue.westcoastobject.Remove("c1w1");
        GlobelValue.westcoastobject.Remove("c2w1");
        GlobelValue.westcoastobject.Remove("c1w2");
        GlobelValue.westcoastobject.Remove("c2w2");
        GlobelValue.eastcoastobject.Remove("p");
        GlobelValue.eastcoastobject.Remove("c");
        GlobelValue.eastcoastobject.Remove("w1");
        GlobelValue.eastcoastobject.Remove("w2");
        GlobelValue.eastcoastobject.Remove("c1w1");
        GlobelValue.eastcoastobject.Remove("c2w1");
        GlobelValue.eastcoastobject.Remove("c1w2");
        GlobelValue.eastcoastobject.Remove("c2w2");
        GlobelValue.westcoastobject.Remove("GF");
        GlobelValue.westcoastobject.Remove("F");
        GlobelValue.westcoastobject.Remove("M");
        GlobelValue.westcoastobject.Remove("D1");
        GlobelValue.westcoastobject.Remove("D2");
        GlobelValue.eastcoastobject.Remove("GF");
        GlobelValue.eastcoastobject.Remove("F");
        GlobelValue.eastcoastobject.Remove("M");
        GlobelValue.eastcoastobject.Remove("D1");
        GlobelValue.eastcoastobject.Remove("D2");
        GlobelValue.westcoastobject.Remove("Mo");
        GlobelValue.westcoastobject.Remove("Ca");
        GlobelValue.westcoastobject.Remove("Do");
        GlobelValue.westcoastobject.Remove("El");
        GlobelValue.eastcoastobject.Remove("Mo");
        GlobelValue.eastcoastobject.Remove("Ca");
        GlobelValue.eastcoastobject.Remove("Do");
        GlobelValue.eastcoastobject.Remove("El");
        // The fuel totals, step counts and giver/receiver names go back to 0 and "none" before the
        // next level reads them.
        GlobelValue.totalFuel1 = 0;
        GlobelValue.totalFuel2 = 0;
        GlobelValue.totalFuel3 = 0;
        GlobelValue.Hel1stepno = 0;
        GlobelValue.Hel2stepno = 0;
        GlobelValue.Hel3stepno = 0;

        GlobelValue.giverheli = "none";
        GlobelValue.receiverheli = "none";
        GlobelValue.addflag1 = false;
        GlobelValue.addflag2 = false;
        GlobelValue.addflag3 = false;
        GlobelValue.onboat1 = false;
        GlobelValue.onboat2 = false;
        GlobelValue.onboat3 = false;
        GlobelValue.onboat4 = false;
        GlobelValue.onboat5 = false;
        GlobelValue.onboat6 = false;
        GlobelValue.onboat7 = false;
        GlobelValue.onboat8 = false;
        GlobelValue.westcoastobject.Remove("w1");
        GlobelValue.westcoastobject.Remove("w2");
        GlobelValue.westcoastobject.Remove("w3");
        GlobelValue.westcoastobject.Remove("w4");
        GlobelValue.westcoastobject.Remove("m1");
        GlobelValue.westcoastobject.Remove("m2");
        GlobelValue.westcoastobject.Remove("m3");
        GlobelValue.westcoastobject.Remove("m4");

        GlobelValue.eastcoastobject.Remove("w1");
        GlobelValue.eastcoastobject.Remove("w2");
        GlobelValue.eastcoastobject.Remove("w3");
        GlobelValue.eastcoastobject.Remove("w4");
        GlobelValue.eastcoastobject.Remove("m1");
        GlobelValue.eastcoastobject.Remove("m2");
        GlobelValue.eastcoastobject.Remove("m3");
        GlobelValue.eastcoastobject.Remove("m4");

        // centercoastobject is cleared only of the w1–w4 and m1–m4 names.
        GlobelValue.centercoastobject.Remove("w1");
        GlobelValue.centercoastobject.Remove("w2");
        GlobelValue.centercoastobject.Remove("w3");
        GlobelValue.centercoastobject.Remove("w4");
        GlobelValue.centercoastobject.Remove("m1");
        GlobelValue.centercoastobject.Remove("m2");
        GlobelValue.centercoastobject.Remove("m3");
        GlobelValue.centercoastobject.Remove("m4");

        // TimePause and OverorClear are set again here with the same values as above, so the reset
        // ends with the clock running and the level not yet finished.
        GlobelValue.TimePause = true;
        GlobelValue.OverorClear = false;
        GlobelValue.boatcoastno = 0;

        // Objcoastno1 to Objcoastno8 return to 0 along with boatcoastno and with the objcoast and
        // onboat flags cleared above.
        GlobelValue.Objcoastno1 = 0;
        GlobelValue.Objcoastno2 = 0;
        GlobelValue.Objcoastno3 = 0;
        GlobelValue.Objcoastno4 = 0;
        GlobelValue.Objcoastno5 = 0;
        GlobelValue.Objcoastno6 = 0;
        GlobelValue.Objcoastno7 = 0;
        GlobelValue.Objcoastno8 = 0;
    }

    /// <summary>
    /// Application.Quit has no effect in the Unity editor; it only closes a built player.
    /// </summary>
    public void Confirmquit()
    {
        Application.Quit();
    }




}
