/*
 * Manages fuel for three helicopters held in GlobelValue: each frame Update reads the six toggles
 * into giverheli and receiverheli, checks the game-over rule, then writes the three tanks to the
 * labels. transferfuel moves fuel between the chosen pair and relies on those selections being
 * current, which the per-frame selectedHeli call keeps true. The scene index sets the limits:
 * scene 11 uses 200-unit tanks and ends the game below 0, scene 12 uses 300 and ends it at 0 or
 * below.
 */
using UnityEngine;
using UnityEngine.UI;

public class FuelTRansfer : MonoBehaviour 
{
	public Toggle t1,t2,t3,t4,t5,t6;
	/// <summary>
	/// Dark and GameOveranim receive the End and GameOver triggers when a moved helicopter's tank
	/// runs dry.
	/// </summary>
	public Animator Dark,GameOveranim;
	public Text fuel1,fuel2,fuel3;
	void Update() 
	{
		selectedHeli();
		CheckCondtion();
		// A negative tank shows "0" rather than its value; an exact 0 passes both checks and also
		// ends as "0".
		if (GlobelValue.totalFuel1>=0)
		{
			fuel1.text=GlobelValue.totalFuel1.ToString();
		}
		if (GlobelValue.totalFuel1<=0)
		{
			fuel1.text="0";
		}

		if (GlobelValue.totalFuel2>=0)
		{
			fuel2.text=GlobelValue.totalFuel2.ToString();
		}
		if (GlobelValue.totalFuel2<=0)
		{
			fuel2.text="0";
		}
		if (GlobelValue.totalFuel3>=0)
		{
			fuel3.text=GlobelValue.totalFuel3.ToString();
		}
		if (GlobelValue.totalFuel3<=0)
		{
			fuel3.text="0";
		}
	}
	/// <summary>
	/// t1–t3 pick the giver (giverheli) and t4–t6 the receiver (receiverheli); the first toggle on
	/// wins, and with none on the slot is "none".
	/// </summary>
	public void selectedHeli()
    {
        if (t1.isOn)
        {
            GlobelValue.giverheli="Heli1";
        }
        else if(t2.isOn)
        {
            GlobelValue.giverheli="Heli2";
        }
        else if(t3.isOn)
        {
           GlobelValue.giverheli="Heli3"; 
        }
        else
        {
            GlobelValue.giverheli="none";
        }
        // Giver and receiver are chosen independently, so both can name the same helicopter;
        // transferfuel then finds no matching pair and moves nothing.
        if (t4.isOn)
        {
           GlobelValue.receiverheli="Heli1"; 
        }
        else if (t5.isOn)
        {
            GlobelValue.receiverheli="Heli2";
        }
        else if (t6.isOn)
        {
            GlobelValue.receiverheli="Heli3";
        }
         else
        {
            GlobelValue.receiverheli="none";
        }
        Debug.Log(GlobelValue.giverheli);
        Debug.Log(GlobelValue.receiverheli);
        Debug.Log(GlobelValue.totalFuel1);
        Debug.Log(GlobelValue.totalFuel2);
        Debug.Log(GlobelValue.totalFuel3);
    }

    /// <summary>
    /// Moves 25 fuel from giverheli to receiverheli only when both helicopters are on the same step
    /// and both tanks are below the start value (200 in scene 11, 300 in scene 12). Example: 150 and
    /// 150 become 125 and 175.
    /// </summary>
    public void transferfuel() 
	{
		// Each pair block requires both tanks below the limit, so a tank at or above it can
		// neither give nor take; only the block whose giver and receiver strings match acts, so
		// one call moves at most 25. Example, scene 12: tank 1 at 250 and tank 3 at 200 on the
		// same step, giver Heli3, receiver Heli1, gives 275 and 175.
		if (Application.loadedLevel==11)
		{
			if (GlobelValue.totalFuel1<200 && GlobelValue.totalFuel2<200)
			{
			// Equal step numbers are the only position test for a transfer.
			if (GlobelValue.Hel1stepno == GlobelValue.Hel2stepno && GlobelValue.giverheli == "Heli1" && GlobelValue.receiverheli == "Heli2")
				{
					GlobelValue.totalFuel1-=25;
					GlobelValue.totalFuel2+=25;
				}	
			if (GlobelValue.Hel1stepno == GlobelValue.Hel2stepno && GlobelValue.giverheli == "Heli2" && GlobelValue.receiverheli == "Heli1")
				{
					GlobelValue.totalFuel2-=25;
					GlobelValue.totalFuel1+=25;
				}
			}
			if (GlobelValue.totalFuel1<200 && GlobelValue.totalFuel3<200)
			{
			if (GlobelValue.Hel1stepno == GlobelValue.Hel3stepno && GlobelValue.giverheli == "Heli1" && GlobelValue.receiverheli == "Heli3")
				{
					GlobelValue.totalFuel1-=25;
					GlobelValue.totalFuel3+=25;
				}	
			if (GlobelValue.Hel3stepno == GlobelValue.Hel1stepno && GlobelValue.giverheli == "Heli3" && GlobelValue.receiverheli == "Heli1")
				{
					GlobelValue.totalFuel3-=25;
					GlobelValue.totalFuel1+=25;
				}
			}
			if (GlobelValue.totalFuel2<200 && GlobelValue.totalFuel3<200)
			{
			if (GlobelValue.Hel3stepno == GlobelValue.Hel2stepno && GlobelValue.giverheli == "Heli2" && GlobelValue.receiverheli == "Heli3")
				{
					GlobelValue.totalFuel2-=25;
					GlobelValue.totalFuel3+=25;
				}	
			if (GlobelValue.Hel2stepno == GlobelValue.Hel3stepno && GlobelValue.giverheli == "Heli3" && GlobelValue.receiverheli == "Heli2")
				{
					GlobelValue.totalFuel3-=25;
					GlobelValue.totalFuel2+=25;
				}
			}
		}
		// No block runs in any other scene, so the call does nothing there.
		if (Application.loadedLevel==12)
		{
			if (GlobelValue.totalFuel1<300 && GlobelValue.totalFuel2<300)
			{
				if (GlobelValue.Hel1stepno == GlobelValue.Hel2stepno && GlobelValue.giverheli == "Heli1" && GlobelValue.receiverheli == "Heli2")
				{
					GlobelValue.totalFuel1-=25;
					GlobelValue.totalFuel2+=25;
				}	
				if (GlobelValue.Hel1stepno == GlobelValue.Hel2stepno && GlobelValue.giverheli == "Heli2" && GlobelValue.receiverheli == "Heli1")
				{
					GlobelValue.totalFuel2-=25;
					GlobelValue.totalFuel1+=25;
				}
			}
			if (GlobelValue.totalFuel1<300 && GlobelValue.totalFuel3<300)
			{
				if (GlobelValue.Hel1stepno == GlobelValue.Hel3stepno && GlobelValue.giverheli == "Heli1" && GlobelValue.receiverheli == "Heli3")
				{
					GlobelValue.totalFuel1-=25;
					GlobelValue.totalFuel3+=25;
				}	
				if (GlobelValue.Hel3stepno == GlobelValue.Hel1stepno && GlobelValue.giverheli == "Heli3" && GlobelValue.receiverheli == "Heli1")
				{
					GlobelValue.totalFuel3-=25;
					GlobelValue.totalFuel1+=25;
				}
			}
			if (GlobelValue.totalFuel2<300 && GlobelValue.totalFuel3<300)
			{
				if (GlobelValue.Hel3stepno == GlobelValue.Hel2stepno && GlobelValue.giverheli == "Heli2" && GlobelValue.receiverheli == "Heli3")
				{
					GlobelValue.totalFuel2-=25;
					GlobelValue.totalFuel3+=25;
				}	
				if (GlobelValue.Hel2stepno == GlobelValue.Hel3stepno && GlobelValue.giverheli == "Heli3" && GlobelValue.receiverheli == "Heli2")
				{
					GlobelValue.totalFuel3-=25;
					GlobelValue.totalFuel2+=25;
				}
			}
		}
    }
	
	public void CheckCondtion()
	{
		// A helicopter still at step 0 is never checked, so an empty tank there cannot end the
		// game.
		if (Application.loadedLevel==11)
		{
			if (GlobelValue.Hel1stepno!=0)
			{
				if (GlobelValue.totalFuel1<0)
				{
					// These triggers fire on every frame the condition holds, since CheckCondtion
					// runs from Update; TimePause is set false alongside them.
					Dark.SetTrigger("End");
           			GameOveranim.SetTrigger("GameOver");
					GlobelValue.TimePause=false;
				}
			}
			if (GlobelValue.Hel2stepno!=0)
			{
				if (GlobelValue.totalFuel2<0)
				{
					Dark.SetTrigger("End");
           			GameOveranim.SetTrigger("GameOver");
					GlobelValue.TimePause=false;
				}
			}
			if (GlobelValue.Hel3stepno!=0)
			{
				if (GlobelValue.totalFuel3<0)
				{
					Dark.SetTrigger("End");
           			GameOveranim.SetTrigger("GameOver");
					GlobelValue.TimePause=false;
				}
			}
		}
		if (Application.loadedLevel==12)
		{
			if (GlobelValue.Hel1stepno!=0)
			{
				// Scene 12 uses <= 0, so an exact 0 ends the game here while scene 11 allows it.
				// With HeliMov's 100-unit moves, three moves from 300 leave 0 at step 3, which
				// triggers this.
				if (GlobelValue.totalFuel1<=0)
				{
					Dark.SetTrigger("End");
           			GameOveranim.SetTrigger("GameOver");
					GlobelValue.TimePause=false;
				}
			}
			if (GlobelValue.Hel2stepno!=0)
			{
				if (GlobelValue.totalFuel2<=0)
				{
					Dark.SetTrigger("End");
           			GameOveranim.SetTrigger("GameOver");
					GlobelValue.TimePause=false;
				}
			}
			if (GlobelValue.Hel3stepno!=0)
			{
				if (GlobelValue.totalFuel3<=0)
				{
					Dark.SetTrigger("End");
           			GameOveranim.SetTrigger("GameOver");
					GlobelValue.TimePause=false;
				}
			}
		}
	}
}
