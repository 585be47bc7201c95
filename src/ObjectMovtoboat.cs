using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// An empty behaviour. Boarding is handled by Movtoboat.
/// </summary>
public class ObjectMovtoboat : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
