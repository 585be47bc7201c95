/*
 * Drives one helicopter, picked by Heliname, along steps 0 to 4 of its shared step counter in
 * GlobelValue. MoveLeft and MoveRight each spend fuel (50 in scene 11, 100 in scene 12), play an
 * animation, move the step one place and adjust the coast counts: WestCoast when leaving or
 * reaching step 0, Eastcoast when reaching or leaving step 4. Update refills tanks at step 0, and
 * at step 4 in scene 12, and shows Lock2 at step 0 and Lock1 at step 4. FuelTRansfer and
 * GameScript2 read the same steps, tanks and counts.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class HeliMov : MonoBehaviour 
{
	public Animator Helianim;
	/// <summary>
	/// Must be exactly Helicopter1, Helicopter2 or Helicopter3; any other name leaves every step
	/// and tank unchanged, though Update still refills tanks.
	/// </summary>
	public string Heliname;
	/// <summary>
	/// Lock2 is shown while at step 0 and Lock1 while at step 4; both are hidden at steps 1 to 3.
	/// </summary>
	public GameObject Lock1,Lock2;
    /// <summary>
    /// Hidden 0.95 s after an arrival at step 4 in scene 11.
    /// </summary>
    public GameObject winflag;


	/// <summary>
	/// Both locks start hidden; the first Update then shows Lock2 for a helicopter at step 0.
	/// </summary>
	void Start() 
	{
		Lock1.SetActive(false);
		Lock2.SetActive(false);
	}
	
	void Update() 
	{       //200


		// Each instance, whatever its Heliname, resets any tank whose helicopter is at step 0 to
		// the scene's full value every frame, so fuel spent or received there does not last. Scene
		// 12 also resets at step 4, so a return trip starts at 300.
		if (Application.loadedLevel==11)
		{
		if (GlobelValue.Hel1stepno==0)
        {
            GlobelValue.totalFuel1=200;
        }
        if (GlobelValue.Hel2stepno==0)
        {
            GlobelValue.totalFuel2=200;
        }
        if (GlobelValue.Hel3stepno==0)
        {
            GlobelValue.totalFuel3=200;
        }
		}
		
		if (Application.loadedLevel==12)
		{
		//300
        if (GlobelValue.Hel1stepno==0)
        {
            GlobelValue.totalFuel1=300;
        }
        if (GlobelValue.Hel2stepno==0)
        {
            GlobelValue.totalFuel2=300;
        }
        if (GlobelValue.Hel3stepno==0)
        {
            GlobelValue.totalFuel3=300;
        }
        if (GlobelValue.Hel1stepno==4)
        {
            GlobelValue.totalFuel1=300;
        }
        if (GlobelValue.Hel2stepno==4)
        {
            GlobelValue.totalFuel2=300;
        }
        if (GlobelValue.Hel3stepno==4)
        {
            GlobelValue.totalFuel3=300;
        }
		}
        

        // At step 0 only Lock2 is set and at step 4 only Lock1; the other lock keeps its last
        // state, which steps 1 to 3 clear.
        if (Heliname=="Helicopter1")
        {
            if (GlobelValue.Hel1stepno==0)
            {
                Lock2.SetActive(true);
            }
            if (GlobelValue.Hel1stepno==1 || GlobelValue.Hel1stepno==2 || GlobelValue.Hel1stepno==3)
            {
                Lock2.SetActive(false);
            }
            if (GlobelValue.Hel1stepno==4)
            {
                Lock1.SetActive(true);
            }
            if (GlobelValue.Hel1stepno==1 || GlobelValue.Hel1stepno==2 || GlobelValue.Hel1stepno==3)
            {
                Lock1.SetActive(false);
            }
        }
        if (Heliname=="Helicopter2")
        {
            if (GlobelValue.Hel2stepno==0)
            {
                Lock2.SetActive(true);
            }
            if (GlobelValue.Hel2stepno==1 || GlobelValue.Hel2stepno==2 || GlobelValue.Hel2stepno==3)
            {
                Lock2.SetActive(false);
            }
            if (GlobelValue.Hel2stepno==4)
            {
                Lock1.SetActive(true);
            }
            if (GlobelValue.Hel2stepno==1 || GlobelValue.Hel2stepno==2 || GlobelValue.Hel2stepno==3)
            {
                Lock1.SetActive(false);
            }
        }
        if (Heliname=="Helicopter3")
        {
            if (GlobelValue.Hel3stepno==0)
            {
                Lock2.SetActive(true);
            }
            if (GlobelValue.Hel3stepno==1 || GlobelValue.Hel3stepno==2 || GlobelValue.Hel3stepno==3)
            {
                Lock2.SetActive(false);
            }
            if (GlobelValue.Hel3stepno==4)
            {
                Lock1.SetActive(true);
            }
            if (GlobelValue.Hel3stepno==1 || GlobelValue.Hel3stepno==2 || GlobelValue.Hel3stepno==3)
            {
                Lock1.SetActive(false);
            }
        }

	}

	public void MoveLeft()
	{
        // The animation plays only if the tank held fuel before this move; the step, tank and
        // coast changes below run either way.
        if (GlobelValue.totalFuel1>0 && Heliname=="Helicopter1")
        {
            Helianim.SetTrigger("MoveEast");
        }
        if(GlobelValue.totalFuel2>0 && Heliname=="Helicopter2")
        {
            Helianim.SetTrigger("MoveEast");
        }
        if (GlobelValue.totalFuel3>0 && Heliname=="Helicopter3")
        {
            Helianim.SetTrigger("MoveEast");
        }
        //Helicopter1
        if (Heliname=="Helicopter1")
        {  
          // Scene 11 example: four moves from 200 cost 4 × 50 and reach step 4 with 0, which
          // CheckCondtion there still allows.
          if (Application.loadedLevel==11)
		  {
			GlobelValue.totalFuel1-=50;
		
            // Checked before the increment, so only the move off step 0 takes one from WestCoast.
            if (GlobelValue.Hel1stepno==0)
            {
                GlobelValue.WestCoast--;
            }
            // Clamps the step at 4; from 3 it becomes 4 and enters the arrival branch.
            if (GlobelValue.Hel1stepno!=4)
            {
                GlobelValue.Hel1stepno++;
            }
            // Checked after the increment, so the move that lands on step 4 adds one to Eastcoast.
            if(GlobelValue.Hel1stepno==4)
            {
                GlobelValue.Eastcoast++;
                // In scene 11 addflag is set on arrival; the return to step 0 counts the rescued
                // person once and clears it.
                GlobelValue.addflag1 = true;
                StartCoroutine(flagdisable(0.95f));
            }
		  }
		  if (Application.loadedLevel==12)

		  {
            GlobelValue.totalFuel1-=100;
                if (GlobelValue.Hel1stepno==0)
                {
                    GlobelValue.WestCoast--;
                }
                if (GlobelValue.Hel1stepno!=4)
                {
                    GlobelValue.Hel1stepno++;
                }
                if(GlobelValue.Hel1stepno==4)
                {
                    GlobelValue.Eastcoast++;
                }
		  }
        }
        //Helicopter2
        if (Heliname=="Helicopter2")
        {
            // Same rules as Helicopter1, on Hel2stepno, totalFuel2 and addflag2.
            if (Application.loadedLevel==11)
		  {
			GlobelValue.totalFuel2-=50;
             if (GlobelValue.Hel2stepno==0)
                {
                    GlobelValue.WestCoast--;
                }
                if (GlobelValue.Hel2stepno!=4)
                {
                    GlobelValue.Hel2stepno++;
                }
                if(GlobelValue.Hel2stepno==4)
                {
                    GlobelValue.Eastcoast++;
                    GlobelValue.addflag2 = true;
                    StartCoroutine(flagdisable(0.95f));
                }
		  }
		   if (Application.loadedLevel==12)
		  {
			GlobelValue.totalFuel2-=100;
             if (GlobelValue.Hel2stepno==0)
                {
                    GlobelValue.WestCoast--;
                }
                if (GlobelValue.Hel2stepno!=4)
                {
                    GlobelValue.Hel2stepno++;
                }
                if(GlobelValue.Hel2stepno==4)
                {
                    GlobelValue.Eastcoast++;
                }
		  }
        }
        //Helicopter3
        if (Heliname=="Helicopter3")
        {
            // Same rules as Helicopter1, on Hel3stepno, totalFuel3 and addflag3.
            if (Application.loadedLevel==11)
		  {
			GlobelValue.totalFuel3-=50;
			 if (GlobelValue.Hel3stepno==0)
                {
                    GlobelValue.WestCoast--;
                }
                if (GlobelValue.Hel3stepno!=4)
                {
                    GlobelValue.Hel3stepno++;
                }
                if(GlobelValue.Hel3stepno==4)
                {
                    GlobelValue.Eastcoast++;
                    GlobelValue.addflag3 = true;
                    StartCoroutine(flagdisable(0.95f));
                }
		  }
		   if (Application.loadedLevel==12)
		   {
			GlobelValue.totalFuel3-=100;
			 if (GlobelValue.Hel3stepno==0)
                {
                    GlobelValue.WestCoast--;
                }
                if (GlobelValue.Hel3stepno!=4)
                {
                    GlobelValue.Hel3stepno++;
                }
                if(GlobelValue.Hel3stepno==4)
                {
                    GlobelValue.Eastcoast++;
                }
		   }
        }

		

	}

	public void MoveRight()
	{
        // As in MoveLeft, the fuel check only gates the animation.
        if (GlobelValue.totalFuel1>0 && Heliname=="Helicopter1")
        {
		  	Helianim.SetTrigger("MoveWest");   
        }
        if(GlobelValue.totalFuel2>0 && Heliname=="Helicopter2")
        {
		 		Helianim.SetTrigger("MoveWest");   
        }
        if (GlobelValue.totalFuel3>0 && Heliname=="Helicopter3")
        {
              Helianim.SetTrigger("MoveWest");   
        }
        //Helicopter1
        if (Heliname=="Helicopter1")
        {   
            if (Application.loadedLevel==11)
		  	{
                GlobelValue.totalFuel1-=50;
                // Checked before the decrement, so only leaving step 4 takes one from Eastcoast,
                // and the landing on step 0 adds one to WestCoast.
                if (GlobelValue.Hel1stepno==4)
                {
                    GlobelValue.Eastcoast--;
                }
                // The step never goes below 0.
                if (GlobelValue.Hel1stepno!=0)
                {
                    GlobelValue.Hel1stepno--;
                }
                if(GlobelValue.Hel1stepno==0)
                {
                    GlobelValue.WestCoast++;
                    // Example in scene 11: WestCoast 3 and Eastcoast 1 at start; Heli1 leaves
                    // (WestCoast 2), arrives (Eastcoast 2, addflag1 set), leaves step 4 (Eastcoast
                    // 1) and lands on step 0, where WestCoast goes 2 to 3 to 4.
                    if (GlobelValue.addflag1)
                    {
                        GlobelValue.WestCoast++;
                        GlobelValue.addflag1 = false;
                    }
                }
		  	}
		  	// Scene 12 sets no addflag, so the return to step 0 adds just one to WestCoast.
		  	if (Application.loadedLevel==12)
		    {
                GlobelValue.totalFuel1-=100;
                if (GlobelValue.Hel1stepno==4)
                    {
                        GlobelValue.Eastcoast--;
                    }
                    if (GlobelValue.Hel1stepno!=0)
                    {
                        GlobelValue.Hel1stepno--;
                    }
                    if(GlobelValue.Hel1stepno==0)
                    {
                        GlobelValue.WestCoast++;
                    }
		    }
        }
        //Helicopter2
        if (Heliname=="Helicopter2")
        {
            // Same as Helicopter1's scene 11 branch, with addflag2 giving the extra WestCoast
            // count.
            if (Application.loadedLevel==11)
		  	{
                GlobelValue.totalFuel2-=50;
                if (GlobelValue.Hel2stepno==4)
                {
                    GlobelValue.Eastcoast--;
                }
                if (GlobelValue.Hel2stepno!=0)
                {
                    GlobelValue.Hel2stepno--;
                }
                if(GlobelValue.Hel2stepno==0)
                {
                    GlobelValue.WestCoast++;
                    if (GlobelValue.addflag2)
                    {
                        GlobelValue.WestCoast++;
                        GlobelValue.addflag2 = false;
                    }
                }
		  	}
		  	if (Application.loadedLevel==12)
		    {
                GlobelValue.totalFuel2-=100;
                if (GlobelValue.Hel2stepno==4)
                {
                    GlobelValue.Eastcoast--;
                }
                if (GlobelValue.Hel2stepno!=0)
                {
                    GlobelValue.Hel2stepno--;
                }
                if(GlobelValue.Hel2stepno==0)
                {
                    GlobelValue.WestCoast++;
                }
		    }
        }
        //Helicopter3
        if (Heliname=="Helicopter3")
        {
            if (Application.loadedLevel==11)
		  	{
                // Same as Helicopter1's scene 11 branch, with addflag3.
                GlobelValue.totalFuel3-=50;
                if (GlobelValue.Hel3stepno==4)
                {
                    GlobelValue.Eastcoast--;
                }
                if (GlobelValue.Hel3stepno!=0)
                {
                    GlobelValue.Hel3stepno--;
                }
                if(GlobelValue.Hel3stepno==0)
                {
                    GlobelValue.WestCoast++;
                    if (GlobelValue.addflag3)
                    {
                        GlobelValue.WestCoast++;
                        GlobelValue.addflag3 = false;
                    }
                }
		  	}
		  	if (Application.loadedLevel==12)
		    {
                GlobelValue.totalFuel3-=100;
                if (GlobelValue.Hel3stepno==4)
                {
                    GlobelValue.Eastcoast--;
                }
                if (GlobelValue.Hel3stepno!=0)
                {
                    GlobelValue.Hel3stepno--;
                }
                if(GlobelValue.Hel3stepno==0)
                {
                    GlobelValue.WestCoast++;
                }
		    }
            

        }


	}

    /// <summary>
    /// Started once per arrival in scene 11; each run waits the given seconds of scaled time and
    /// then hides winflag, so overlapping runs all end the same way.
    /// </summary>
    IEnumerator flagdisable(float timed) 
    {
        yield return new WaitForSeconds(timed);
        winflag.SetActive(false);
    }
}
