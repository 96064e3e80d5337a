using UnityEngine;

// Part of the demo. Use as example of a triggered destroy / respawn sequence.

public class KW_PlayerSpawner : MonoBehaviour {

	public Transform		PlayerPrefab;
	
	public Transform		Player;
	
	private Vector3			playerPosition;
	
	private float 			nextSpawnTime;
	
	void Awake () {
		nextSpawnTime = -1f;
	}
	
	void Update () {
		if (Player == null) {
			// -1 means unscheduled; losing the Player schedules a respawn 1.5 s later.
			if (nextSpawnTime < 0f) {
				nextSpawnTime = Time.time + 1.5f; 			
			} else {
				if (Time.time >= nextSpawnTime && !LevelSettings.IsGameOver) {
					Player = SpawnUtility.Spawn(PlayerPrefab,playerPosition,PlayerPrefab.transform.rotation);
					nextSpawnTime = -1f;
				}
			}
		} else {
			// This is the respawn point: the last position seen while alive.
			playerPosition = Player.position;
		}
	}
}
