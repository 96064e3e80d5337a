using UnityEngine;

// Base class for ease of reference ('is')

[AddComponentMenu("Dark Tonic/Killer Waves/Listeners/Timed Despawner Listener")]
public class TimedDespawnerListener : MonoBehaviour {
	
	public string sourceDespawnerName;

	/// <summary>
	/// Empty by default; subclasses override it to react when a timed despawner fires.
	/// </summary>
	public virtual void Despawning(Transform transDespawning) { }
	
}
