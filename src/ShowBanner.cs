/*
 * Shows the splash screen for 1.1 seconds only while GlobelValue.isplash is set, then hides it and
 * clears the flag so it does not reappear.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ShowBanner : MonoBehaviour
{

    public GameObject splashscreen;

    // Use this for initialization
    void Start()
    {
        splashscreen.SetActive(false);
        if (GlobelValue.isplash)
        {
            splashscreen.SetActive(true);
            StartCoroutine(splashimg(1.1f));
        }
    }
    IEnumerator splashimg(float timed)
    {
        yield return new WaitForSeconds(timed);
        splashscreen.SetActive(false);
        GlobelValue.isplash=false;
    }

}
