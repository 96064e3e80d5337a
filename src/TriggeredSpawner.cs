using UnityEngine;

public class TriggeredSpawner : MonoBehaviour {

	// The events that make a triggered despawner despawn its object.
	public enum EventType {
		OnBecameInvisible
	}
}
