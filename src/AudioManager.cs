/*
 * Keeps this audio object across scene loads, destroying it when over one AudioPlayer-tagged
 * object exists, and sets aud.volume each frame from saved SystemVol, which Start defaults to 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class AudioManager : MonoBehaviour
{
    public AudioSource aud;

    private void Awake()
    {
        GameObject[] objs = GameObject.FindGameObjectsWithTag("AudioPlayer");
        if (objs.Length > 1)
        {
            Destroy(this.gameObject);
        }
        DontDestroyOnLoad(this.gameObject);
    }

    void Start()
    {
        if(!PlayerPrefs.HasKey("SystemVol"))
        {
            PlayerPrefs.SetFloat("SystemVol", 1);
        }
    }

    // Update is called once per frame
    void Update()
    {
        aud.volume = PlayerPrefs.GetFloat("SystemVol");
    }

}
