/*
 * On OnBecameInvisible, reports that event and its transform to any listener, then destroys its
 * object.
 */
using UnityEngine;

public class TriggeredDespawner : MonoBehaviour {

	public TriggeredDespawnerListener listener;

	private Transform trans;

	void Awake () {
		trans = transform;
	}

	void OnBecameInvisible () {
		if (listener != null) {
			listener.Despawning(TriggeredSpawner.EventType.OnBecameInvisible, trans);
		}
		SpawnUtility.Despawn(trans);
	}
}
