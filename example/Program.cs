// Plays the engine's part: builds a menu and a play scene from the scripts and runs their frames.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Prints the despawning object's name; the timed despawner at the end of Main reports to it.
/// </summary>
class TimedListener : TimedDespawnerListener {
	public override void Despawning(Transform transDespawning) {
		Console.WriteLine("Timed listener told: " + transDespawning.gameObject.name + " despawning");
	}
}

/// <summary>
/// Prints the object and the event; only the UFOProjectile's triggered despawner reports to it.
/// </summary>
class TriggeredListener : TriggeredDespawnerListener {
	public override void Despawning(TriggeredSpawner.EventType eType, Transform transDespawning) {
		Console.WriteLine("Triggered listener told: " + transDespawning.gameObject.name + " despawning on " + eType);
	}
}

static class Program {
	const float dt = 1f / 60f;

	/// <summary>
	/// The new GameObject registers itself in Engine.Objects, so its scripts run from the next Step
	/// on.
	/// </summary>
	static T Add<T>(string name) where T : Component {
		return new GameObject(name).AddComponent<T>();
	}

	static void Main() {
		Add<KW_MenuInstructions>("Menu");
		Add<KW_Instructions2>("Instructions");
		Add<iGUICode_title>("Title");
		Add<iGUICode_loading>("Loading");
		Engine.Step(dt);
		// The first Step has set getInstance; this click loads a level, and that clears the scene
		// at the end of the next Step.
		iGUICode_title.getInstance().button1_Click(null);
		// Only the next Step's OnGUI sees the click; that Step then kills every object, so the
		// play scene starts empty.
		Engine.Click(20f, 80f);
		Engine.Step(dt);

		// Tagged so that it counts as the main camera, where playerdamage's Shake arrives.
		var camera = new GameObject("Main Camera") { tag = "MainCamera" };
		camera.AddComponent<Camera>();
		camera.AddComponent<CameraShake>();
		camera.transform.position = new Vector3(0f, 50f, -20f);
		var spawner = Add<KW_PlayerSpawner>("Player Spawner");
		spawner.PlayerPrefab = new GameObject("Player Prefab").transform;
		spawner.Player = new GameObject("Player").transform;
		spawner.Player.position = new Vector3(10f, 0f, 0f);
		Add<KW_Enemy>("Enemy").randomHoriz = true;
		Add<KW_Enemy2>("Enemy2");
		Add<KW_Fighter1>("Fighter1");
		Add<KW_Fighter2>("Fighter2");
		Add<KW_MotherShip>("MotherShip");
		// Turned 90 degrees about y, so its forward, and its motion, point along +x.
		Add<KW_UFO>("UFO").transform.Rotate(new Vector3(0f, 90f, 0f));
		Add<KW_Projectile>("Projectile");
		Add<KW_Shot3>("Shot3");
		Add<KW_UFOProjectile>("UFOProjectile").gameObject.AddComponent<TriggeredDespawner>().listener = Add<TriggeredListener>("Triggered Listener");
		var particles = Add<ParticleSystem>("Particles");
		particles.duration = 1f;
		particles.gameObject.AddComponent<ParticleDespawner>();
		var timed = Add<TimedDespawner>("Timed Despawner");
		timed.LifeSeconds = 1f;
		timed.listener = Add<TimedListener>("Timed Listener");

		// The renderer's part: an object that leaves the play area becomes invisible, once.
		var invisible = new HashSet<GameObject>();
		for (var frame = 1; frame <= 180; frame++) {
			if (frame == 50) {
				Console.WriteLine("Hit: the player is destroyed");
				UnityEngine.Object.Destroy(spawner.Player.gameObject);
				Add<playerdamage>("Damage");
			}
			Engine.Step(dt);
			foreach (var o in Engine.Objects.ToList()) {
				// Each object counts once: HashSet.Add is false for one already seen, even while
				// it stays beyond 200 until its queued Destroy runs.
				if (Math.Abs(o.transform.position.z) > 200f && invisible.Add(o)) {
					Console.WriteLine(o.name + " becomes invisible");
					o.transform.SendMessage("OnBecameInvisible");
				}
			}
			if (frame % 30 == 0) {
				Console.WriteLine("t=" + Time.time.ToString("F1"));
				foreach (var o in Engine.Objects) {
					Console.WriteLine("  " + o.name + " " + o.transform.position);
				}
			}
		}
	}
}
