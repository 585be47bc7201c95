/*
 * Spends one saved solution use, seeded to 3 by Start when absent, to open solutionPan; at zero or
 * less it shows Solutioncounto instead. Both paths hide warningmenu and call showvideo.
 */
using UnityEngine;

public class confirmsolution : MonoBehaviour
{
    public GameObject solutionPan;
    public GameObject warningmenu;
    public GameObject Solutioncounto;

    // Start is called before the first frame update
    void Start()
    {
        if (!PlayerPrefs.HasKey("PlayerSolutionc"))
        {
            PlayerPrefs.SetFloat("PlayerSolutionc", 3);
        }
    }

    public void Checksolutioncount()
    {
        // Example: a stored 3 opens the panel and saves 2; after three calls it reads 0.
        float solutioncount = PlayerPrefs.GetFloat("PlayerSolutionc");
        if (solutioncount > 0)
        {
            solutionPan.SetActive(true);
            warningmenu.SetActive(false);
            solutioncount--;
            PlayerPrefs.SetFloat("PlayerSolutionc", solutioncount);
            Admanager.Instance.showvideo();
        }
        else if (solutioncount <= 0)
        {
            solutionPan.SetActive(false);
            Solutioncounto.SetActive(true);
            warningmenu.SetActive(false);
            Admanager.Instance.showvideo();
        }

    }
}
