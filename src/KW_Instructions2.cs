/*
 * Draws the scene's instruction label and two buttons that each load a scene by build index.
 */
using UnityEngine;

// Part of the demo. KillerWaves specific.

public class KW_Instructions2 : MonoBehaviour {

	void OnGUI() {
		GUI.Label(new Rect(10,10,760,60), "Make sure to play this one with 'Maximize on Play' on or it will be impossible to play. This scene has triggered spawners of different types. Left / right arrow keys and mouse click to fire. You will see triggered projectile waves, triggered attack waves and spawners of spawners. All with no code on your end!");

		if (GUI.Button(new Rect(70,70,150,50), "Scene1")) {
			// Loads the scene at build index 1; the other button loads index 0 as the main menu.
			Application.LoadLevel(1);
		}
		if (GUI.Button(new Rect(220,70,150,50), "Main menu")) {
			Application.LoadLevel(0);
		}
	}
}
