/*
 * Destroys its object LifeSeconds after its Start, telling the listener, if one is set, just
 * before; changing LifeSeconds after Start has no effect.
 */
using UnityEngine;

public class TimedDespawner : MonoBehaviour {

	public float LifeSeconds = 5f;
	public TimedDespawnerListener listener;

	private Transform trans;
	private float despawnTime;

	void Awake () {
		trans = transform;
	}

	void Start () {
		despawnTime = Time.time + LifeSeconds;
	}

	void Update () {
		if (Time.time >= despawnTime) {
			if (listener != null) {
				listener.Despawning(trans);
			}
			SpawnUtility.Despawn(trans);
		}
	}
}
