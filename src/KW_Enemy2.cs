/*
 * Moves the object toward negative z by a step fixed in Awake, optionally drifting sideways, and
 * spins it about the vertical axis each frame.
 */
using UnityEngine;

// Part of the demo. Use as example of a basic spawned item.

public class KW_Enemy2 : MonoBehaviour {
	
	public bool		randomHoriz2;
	
	private Transform trans;
	private float speed;
	private float horizSpeed;
	
	public float	speedMultiplier2 = 2f; 
	

	void Awake() {
		useGUILayout = false;
		trans = transform;
		
		speed = Random.Range(-8,-7) * Time.deltaTime * speedMultiplier2;
		if (randomHoriz2) {
			// The int overload gives -4 to 3; when randomHoriz2 is false the drift stays zero.
			horizSpeed = Random.Range(-4,4) * Time.deltaTime * speedMultiplier2;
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
