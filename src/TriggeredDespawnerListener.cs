using UnityEngine;

// Base class for ease of reference ('is')

[AddComponentMenu("Dark Tonic/Killer Waves/Listeners/Triggered Despawner Listener")]
public class TriggeredDespawnerListener : MonoBehaviour {

	public string sourceDespawnerName;

	/// <summary>
	/// Empty by default; subclasses override it to handle the despawn.
	/// </summary>
	public virtual void Despawning(TriggeredSpawner.EventType eType, Transform transDespawning) { }
	
}
