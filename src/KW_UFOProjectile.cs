/*
 * Spins the projectile and moves it toward negative z at 120 units per second, independent of
 * frame rate.
 */
using UnityEngine;

// Part of the demo.

public class KW_UFOProjectile : MonoBehaviour {
	
	private Transform trans;
	
	void Awake() {
		useGUILayout = false;
		trans = transform;
	}

	void Update () {
		trans.Rotate(Vector3.down * 300f * Time.deltaTime);

		Vector3 pos = trans.position;
		
		pos.z -= 120f * Time.deltaTime;
		trans.position = pos;

	}
}
