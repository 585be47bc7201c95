using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Reads the saved solution count again every frame. If the key is absent, GetFloat returns 0.
/// </summary>
public class viewcount : MonoBehaviour
{
    public Text counttext;

    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        counttext.text = PlayerPrefs.GetFloat("PlayerSolutionc").ToString();
    }
}
