/*
 * Displays the shared GlobelValue.totalTime as whole seconds in Timeleft for scenes 6, 8 and 9,
 * and shows 0 once the time runs out.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class TimerCal : MonoBehaviour {
    public Animator SandClock;
    public Text Timeleft;

	// Use this for initialization
	void Start () {
        // A speed of 0 freezes the sand clock animation on its current frame.
        SandClock.speed = 0;
			
		}

    // Update is called once per frame
    void Update () {
        if (Application.loadedLevel == 6)
        {
            if (GlobelValue.totalTime <= 0)
            {
                Timeleft.text = "0";
                // Scene 6 also stores 17 minus totalTime; for example, 5 seconds left gives 12,
                // and the value rises above 17 once totalTime goes negative.
                GlobelValue.consumerTimer = 17- GlobelValue.totalTime;
            }
           else
            {
                Timeleft.text = GlobelValue.totalTime.ToString("f0");
                GlobelValue.consumerTimer = 17-GlobelValue.totalTime;
            }

        }
       if (Application.loadedLevel == 8)
        {
            if (GlobelValue.totalTime <= 0)
            {
                Timeleft.text = "0";

            }
            else
            {
                Timeleft.text = GlobelValue.totalTime.ToString("f0");
            }

        }
        if (Application.loadedLevel == 9)
        {
            if (GlobelValue.totalTime <= 0)
            {
                Timeleft.text = "0";

            }
            else
            {
                Timeleft.text = GlobelValue.totalTime.ToString("f0");
            }

        }

    }
    
}
