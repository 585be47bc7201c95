/*
 * Reactivates the West object and eight other GameObjects at start. Clickenable is public, so
 * other code can run the same reactivation again at any time.
 */
using UnityEngine;


public class Recalobject : MonoBehaviour
{
    public GameObject West;
    public GameObject ob1;
    public GameObject ob2;
    public GameObject ob3;
    public GameObject ob4;
    public GameObject ob5;
    public GameObject ob6;
    public GameObject ob7;
    public GameObject ob8;
    
    // Start is called before the first frame update
    void Start()
    {
        // Start relies on Clickenable, so every object is active from the first frame.
        Clickenable();
        Debug.Log("Hello");
    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// Activates all nine references in turn. If one is unassigned, an exception stops the rest.
    /// </summary>
    public void Clickenable(){
            West.SetActive(true);
            ob1.SetActive(true);
            ob2.SetActive(true);
            ob3.SetActive(true);
            ob4.SetActive(true);
            ob5.SetActive(true);
            ob6.SetActive(true);
            ob7.SetActive(true);
            ob8.SetActive(true);
    }
}
