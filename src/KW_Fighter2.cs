/*
 * Moves the object toward negative z at a steady 30.5 units per second, scaled by each frame's
 * deltaTime.
 */
using UnityEngine;

// Part of the demo.

public class KW_Fighter2 : MonoBehaviour {
		
	private Transform trans;
	private float zMovement;
	
	void Awake() {
		useGUILayout = false;
		trans = transform;

		zMovement = 30.5f;
	}

	void Update () {
		Vector3 pos = trans.position;
		pos.z -= zMovement * Time.deltaTime;
		 	
		trans.position = pos;
	}
	
}
