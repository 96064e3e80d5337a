/*
 * Drifts the object slowly toward negative z at 8 units per second, scaled by each frame's
 * deltaTime.
 */
using UnityEngine;

// Part of the demo.

public class KW_MotherShip : MonoBehaviour {

	private Transform trans;
	private bool	isStrafeLeft;
	private bool	strafeFinished;
	private float distToStrafe;
	private float startX;

	void Awake() {
		useGUILayout = false;
		trans = transform;
	}

	void Update () {
		Vector3 pos = trans.position;
		pos.z -= 8f * Time.deltaTime;	
		trans.position = pos;
	}
}
