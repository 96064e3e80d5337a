using UnityEngine;

// Part of the demo. Use as example of a basic spawned item.

public class KW_UFO : MonoBehaviour
{
	
	public float	speedMultiplier = 1f; 
		
	private Transform trans;
	private float speed;
	
	void Awake() {
		useGUILayout = false;
		trans = transform;
		
		speed = 7f * Time.deltaTime * speedMultiplier;
	}

	void Update () {
		
		// Translate uses local space, so the UFO moves along its own facing.
		trans.Translate(Vector3.forward * speed);
	
	}

}
