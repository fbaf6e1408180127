using UnityEngine;

/// <summary>
/// Spins the object around z each frame.
/// </summary>
public class rotation : MonoBehaviour {
	// Use this for initialization
	void Start () {


	}
	
	// Update is called once per frame
	void Update () {
		// At 60 fps this is 300° per second; speed follows frame rate.
		transform.Rotate (0,0,-5);
	}
}
