using UnityEngine;

// Receives playerdamage's Shake on the main camera: shakes it briefly, then puts it back.
public class CameraShake : MonoBehaviour {

	public float duration = 0.3f;
	public float amount = 0.5f;

	private Transform trans;
	private Vector3 restPosition;
	private float timeLeft;

	void Awake () {
		trans = transform;
	}

	void Shake () {
		if (timeLeft <= 0f) {
			restPosition = trans.position;
		}
		timeLeft = duration;
	}

	void Update () {
		if (timeLeft > 0f) {
			timeLeft -= Time.deltaTime;
			amount = -amount;
			trans.position = timeLeft > 0f ? restPosition + new Vector3(amount, 0f, 0f) : restPosition;
		}
	}
}
