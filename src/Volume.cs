/*
 * Stores the sound setting in PlayerPrefs under SystemVol, defaulting to 1. Each frame, the on or
 * off button is shown to match, while Mute and Unmute only write the value.
 */
using UnityEngine;

public class Volume : MonoBehaviour
{
    public GameObject buton;
    public GameObject butoff;
    // Start is called before the first frame update
    void Start()
    {
        if (!PlayerPrefs.HasKey("SystemVol"))
        {
            PlayerPrefs.SetFloat("SystemVol", 1);
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Any value other than 0 or 1 leaves both buttons unchanged.
        float val = PlayerPrefs.GetFloat("SystemVol");
        if (val == 0)
        {
            butoff.SetActive(true);
            buton.SetActive(false);
        }
        else if (val == 1)
        {
            butoff.SetActive(false);
            buton.SetActive(true);
        }
    }

    public void Mute()
    {
        PlayerPrefs.SetFloat("SystemVol", 0);

    }
    public void Unmute()
    {
        PlayerPrefs.SetFloat("SystemVol", 1);
    }
}
