using UnityEngine;

public class LevelSettings : MonoBehaviour {

	// False until the game sets it; no player respawns once it is set.
	public static bool IsGameOver;
}
