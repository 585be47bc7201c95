/*
 * Runs the level countdown and records a star rating when the level ends. Each frame, Update shows
 * the image and calls timerviewcal. While TimePause is true, timerviewcal subtracts frame time
 * from the shared GlobelValue.Timeview and fires the game-over animations once it reaches zero.
 * When OverorClear is set, the time left earns one, two or three stars, saved per scene in
 * PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Timer : MonoBehaviour
{
    public Text Timerview;
    public Animator staranim;
    public Animator Gameoanim;
    public Animator Dark;
    public GameObject Imageobj;
    int levelno;

    string starkey = "ToTStar";
    // Start is called before the first frame update
    void Start()
    {
        levelno = Application.loadedLevel;
        Imageobj.SetActive(false);
        // Each scene gets its own key, starting at 0 stars; for example, scene 3 uses ToTStar3.
        starkey = "ToTStar" + levelno;
        if (!PlayerPrefs.HasKey(starkey))
        {
            PlayerPrefs.SetFloat(starkey, 0);
        }
        Debug.Log("LVL"+PlayerPrefs.GetFloat(starkey));
    }

    // Update is called once per frame
    void Update()
    {
        Imageobj.SetActive(true);
        timerviewcal();
        Debug.Log("Vakue of " + GlobelValue.OverorClear);
    }
    public void timerviewcal()
    {


        if (GlobelValue.TimePause)
        {
            GlobelValue.Timeview -= Time.deltaTime;
            Timerview.text = GlobelValue.Timeview.ToString("f0");
            if (GlobelValue.Timeview<=0f)
            {
                Timerview.text = "0";
                Dark.SetTrigger("End");
                Gameoanim.SetTrigger("GameOver");

            }
        }
        if (GlobelValue.OverorClear)
        {

            // For example, clearing with 130 seconds left earns three stars and 45 left earns one;
            // exactly 0 matches no branch.
            float time = GlobelValue.Timeview;
            levelno = Application.loadedLevel;
            starkey = "ToTStar" + levelno;
            if (time > 0f && time <= 60f)
            {
                Debug.Log("onestar");
                staranim.SetTrigger("OneStar");
                // Only raises the stored rating, so a stored 3 is kept when a later clear earns 1.
                if (PlayerPrefs.GetFloat(starkey) <= 1)
                {
                    PlayerPrefs.SetFloat(starkey, 1f);
                }
            } else if(time > 60f && time <= 120f)
            {
                Debug.Log("twostar");
                staranim.SetTrigger("TwoStar");
                if (PlayerPrefs.GetFloat(starkey) <= 2)
                {
                    PlayerPrefs.SetFloat(starkey, 2f);
                }
            }
            else if (time > 120f)
            {
                Debug.Log("threestar");
                staranim.SetTrigger("ThreeStar");
                if (PlayerPrefs.GetFloat(starkey) <= 3)
                {
                    PlayerPrefs.SetFloat(starkey, 3f);
                }
            }

        }
    }
}
