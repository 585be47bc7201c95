/*
 * Shows and hides a pause menu panel by driving an Animator and toggling GlobelValue.TimePause,
 * which is false while paused.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PauseButton : MonoBehaviour
{
    public Animator Pause;
    public GameObject PauseMenu;

    void Start()
    {
        // Hides the menu 0.1 s after start, rather than immediately.
        StartCoroutine(disable());
    }

    public void PauseMenuView()
    {
        PauseMenu.SetActive(true);
        Pause.SetTrigger("Pause");
        GlobelValue.TimePause = false;
        Debug.Log("yes itar work");
    }

    public void PauseMenuOut()
    {

        // TimePause is set true right away and again after the delay. The panel stays active for
        // 0.95 s so the "PauseOut" animation can run first.
        Pause.SetTrigger("PauseOut");
        GlobelValue.TimePause = true;
        StartCoroutine(DisableBut(0.95f));
        
    }

    IEnumerator DisableBut(float timed)
    {
        yield return new WaitForSeconds(timed);
        GlobelValue.TimePause = true;
        PauseMenu.SetActive(false);
    }

    IEnumerator disable()
    {
        yield return new WaitForSeconds(0.1f);
        PauseMenu.SetActive(false);
    }
}
