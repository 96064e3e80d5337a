/*
 * Polls the attached particle system every frame and passes this object to SpawnUtility.Despawn
 * once no particles are alive.
 */
using UnityEngine;

[RequireComponent(typeof(ParticleSystem))]
[AddComponentMenu("Dark Tonic/Killer Waves/Despawners/Particle Despawner")]
public class ParticleDespawner : MonoBehaviour {

	private ParticleSystem 	particles;
	private Transform 		trans;

	// Initialization
	void Awake () {
		trans = transform;
		particles = GetComponent<ParticleSystem>();
	}
	
	// Per-frame updates 
	void Update () {
		if (!particles.IsAlive()) {
			SpawnUtility.Despawn(trans);
		}
	}
}
