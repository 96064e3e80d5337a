/*
 * Strafes sideways while creeping toward positive z until it is a random distance from its
 * starting x, then flies toward negative z for the rest of its life.
 */
using UnityEngine;

// Part of the demo.

public class KW_Fighter1 : MonoBehaviour {
	public bool isStrafeLeft;
	
	private Transform trans;
	private bool	strafeFinished;
	private float distToStrafe;
	private float startX;
	
	void Awake() {
		useGUILayout = false;
		trans = transform;

		strafeFinished = false;
		startX = trans.position.x;
		distToStrafe = Random.Range(40,80);
	}

	void Update () {
		Vector3 pos = trans.position;

		if (!strafeFinished) {
			if (isStrafeLeft) {
				pos.x -= 100f * Time.deltaTime;
			} else {
				pos.x += 100f * Time.deltaTime;			
			}
			pos.z += 30f * Time.deltaTime;	

			// The int overload gives 40 to 79 units, so at 100 units per second a 60-unit distance
			// ends the strafe after about 0.6 seconds.
			if (Mathf.Abs(pos.x - startX) > distToStrafe) {
				strafeFinished = true;
			}
		} else {
			pos.z -= 70f * Time.deltaTime;				
		}
		
		trans.position = pos;
	}
	
}
