using UnityEngine;

/// <summary>
/// Both Start and Update are empty, so this component adds no behaviour.
/// </summary>
public class Cameramoment : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
