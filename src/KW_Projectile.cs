using UnityEngine;

// Part of the demo. Use as example of a more complex spawned item that despawns itself.

public class KW_Projectile : MonoBehaviour {
	
	private Transform trans;
	
	private float timer;
	private float tnow;
	
	void start() {
		
	}
	
	void Awake() {
		useGUILayout = false;
		trans = transform;
	}

	void Update () {
		
		float movement = 140f * Time.deltaTime;
	
		Vector3 pos = trans.position;
		pos.z += movement;
		trans.position = pos;

	}

	/// <summary>
	/// Destroyed rather than despawned once no camera renders it; needs a Renderer on this object.
	/// </summary>
	void OnBecameInvisible () {
		Destroy(gameObject);
	}
}
