/*
 * Spawns a prefab copy at a position and rotation, and destroys a transform's whole GameObject.
 */
using UnityEngine;

public static class SpawnUtility {

	public static Transform Spawn(Transform prefabToSpawn, Vector3 position, Quaternion rotation) {
		return Object.Instantiate(prefabToSpawn, position, rotation);
	}

	public static void Despawn(Transform transToDespawn) {
		Object.Destroy(transToDespawn.gameObject);
	}
}
