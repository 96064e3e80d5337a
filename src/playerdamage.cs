using UnityEngine;

public class playerdamage : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
		// Camera.main is null without a MainCamera-tagged camera; requires Shake receiver.
		Camera.main.SendMessage ("Shake");
		// Object removes itself 0.5 seconds after spawning.
		Destroy (gameObject, 0.5f); 
	}

	// Update is called once per frame
	void Update () {
	
	}
}
