/*
 * Moves the object toward negative z by a fixed step each frame, with optional sideways drift,
 * while spinning it about the vertical axis.
 */
using UnityEngine;

// Part of the demo. Use as example of a basic spawned item.

public class KW_Enemy : MonoBehaviour {
	
	public bool		randomHoriz;
	
	private Transform trans;
	private float speed;
	private float horizSpeed;
	
	public float	speedMultiplier = 2f; 

	void Awake() {
		useGUILayout = false;
		trans = transform;
		
		// The int overload excludes its upper bound, so the base is always -8, and the step is
		// fixed from the Awake frame's deltaTime.
		speed = Random.Range(-8,-7) * Time.deltaTime * speedMultiplier;
		if (randomHoriz) {
			horizSpeed = Random.Range(-4,4) * Time.deltaTime * speedMultiplier;
		}
	}

	void Update () {
		Vector3 pos = trans.position;
		
		pos.x += horizSpeed;	
		pos.z += speed;
		trans.position = pos;
	
		trans.Rotate(Vector3.down * 300f * Time.deltaTime);

	}

}
