/*
 * Sets up and judges the two helicopter scenes: Start resets the shared coast counts, tanks and
 * steps for scene 11 or 12, and Update watches for the win count.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameScript2 : MonoBehaviour 
{
    public Animator Dark;
    public Animator lvlclear;
    
    public int WinTotal;

    void Start() 
    {
        Admanager.Instance.HideBanner();
        if (Application.loadedLevel==11)
		{
			GlobelValue.Eastcoast=1;
        	GlobelValue.WestCoast=3;
        	GlobelValue.totalFuel1=200;
        	GlobelValue.totalFuel2=200;
        	GlobelValue.totalFuel3=200;

        	// Step 0 is the starting position, where HeliMov refills the tanks.
        	GlobelValue.Hel1stepno=0;
        	GlobelValue.Hel2stepno=0;
        	GlobelValue.Hel3stepno=0;
		}
		
		if (Application.loadedLevel==12)
		{
			GlobelValue.Eastcoast=0;
        	GlobelValue.WestCoast=3;

        	GlobelValue.totalFuel1=300;
        	GlobelValue.totalFuel2=300;
        	GlobelValue.totalFuel3=200;

        	GlobelValue.Hel1stepno=0;
        	GlobelValue.Hel2stepno=0;
        	GlobelValue.Hel3stepno=0;
		}
    }

    void Update() 
    {
        if (Application.loadedLevel==11)
		{
			// Scene 11 is won when WestCoast reaches the Inspector's WinTotal, scene 12 when
			// Eastcoast does; once met, the triggers and flags are set again every frame while it
			// stays met.
			if (GlobelValue.WestCoast==WinTotal)
        	{
        			Dark.SetTrigger("End");
            		lvlclear.SetTrigger("LevelClear");
            		GlobelValue.OverorClear=true;
            		GlobelValue.TimePause=false;
        	}
		}

		if (Application.loadedLevel==12)
		{
			if (GlobelValue.Eastcoast==WinTotal)
        	{
        			Dark.SetTrigger("End");
            		lvlclear.SetTrigger("LevelClear");
            		GlobelValue.OverorClear=true;
            		GlobelValue.TimePause=false;
        	}
		}
    }
}
