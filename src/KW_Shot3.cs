/*
 * Spins the shot and moves it toward negative z at 120 units per second with a small fixed
 * sideways step, destroying it once no camera renders it.
 */
using UnityEngine;


public class KW_Shot3 : MonoBehaviour {
	
	private Transform trans;
	
	private float	sideMovement;
	
	
	void Awake() {
		useGUILayout = false;
		trans = transform;

		sideMovement = Random.Range(-6,6) * Time.deltaTime;
	}

	void Update () {
		trans.Rotate(Vector3.down * 300f * Time.deltaTime);

		Vector3 pos = trans.position;
		
		pos.x += sideMovement;	
		pos.z -= 120f * Time.deltaTime;
		trans.position = pos;

	}

	void OnBecameInvisible () {
		Destroy(gameObject);
	}
}
