/*
 * Shows a level button's star state from PlayerPrefs: Start creates the ToTStar key for its number
 * with 0 if absent, and Update reapplies StarView every frame so changes to the saved value appear
 * at once.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class DisEn : MonoBehaviour   
{
	public GameObject lockbutton;
	public GameObject star1;
	public GameObject star2;
	public GameObject star3;
	public int number;

	void Start () 
	{
		string starkey="ToTStar" + number;
        if (!PlayerPrefs.HasKey(starkey))
        {
            PlayerPrefs.SetFloat(starkey,0);

        }
        Debug.Log("CCCCc"+PlayerPrefs.GetFloat("ToTStar1"));
	}
	
	// Update is called once per frame

	void Update () 
	{
		 StarView();
	}

	 public void StarView()
    {
        string starkey="ToTStar" + number;
        float stars=PlayerPrefs.GetFloat(starkey);
        // Any positive value hides the lock; nothing here shows it again.
        if (stars>0)
        {
            lockbutton.SetActive(false);
        }

        if (stars==1)
        {
            star1.SetActive(false);
        }
        else if (stars==2)
        {
            star1.SetActive(false);
            star2.SetActive(false);
        }
        else if (stars==3)
        {
            star1.SetActive(false);
            star2.SetActive(false);
            star3.SetActive(false);
        }
        else
        {
            // Values other than exactly 1, 2 or 3, such as 0 or 2.5, show all three star objects.
            star1.SetActive(true);
            star2.SetActive(true);
            star3.SetActive(true);
        }
        
    }
}
