/*
 * Checks player respawning and the particle, timed and triggered despawners over engine frames.
 * The nested listeners record what they are told, so tests can match the reported transform and
 * event against the despawned object, whose death shows as == null.
 */
using UnityEngine;
using Xunit;

public class SpawnTests : EngineTest {

	class TimedListener : TimedDespawnerListener {
		public Transform told;
		public override void Despawning(Transform transDespawning) { told = transDespawning; }
	}

	class TriggeredListener : TriggeredDespawnerListener {
		public TriggeredSpawner.EventType? told;
		public Transform trans;
		public override void Despawning(TriggeredSpawner.EventType eType, Transform transDespawning) {
			told = eType;
			trans = transDespawning;
		}
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void PlayerRespawnsWhereItWasUnlessGameOver(bool isGameOver) {
		// IsGameOver is static and outlives the test, so each case sets it.
		LevelSettings.IsGameOver = isGameOver;
		var spawner = Add<KW_PlayerSpawner>();
		spawner.PlayerPrefab = new GameObject("prefab").transform;
		spawner.Player = new GameObject("player").transform;
		spawner.Player.position = new Vector3(5f, 0f, 3f);
		// One frame first, so the spawner's scripts start while the player exists.
		Run(1);
		Object.Destroy(spawner.Player.gameObject);
		Run(60);
		Assert.True(spawner.Player == null);
		Run(40);
		Assert.Equal(isGameOver, spawner.Player == null);
		if (!isGameOver) {
			Assert.Equal(5f, spawner.Player.position.x);
			Assert.Equal(3f, spawner.Player.position.z);
		}
	}

	[Fact]
	public void ParticleDespawnerWaitsForItsParticles() {
		var go = new GameObject("particles");
		go.AddComponent<ParticleSystem>().duration = 1f;
		var despawner = go.AddComponent<ParticleDespawner>();
		Run(50);
		Assert.False(despawner == null);
		Run(20);
		Assert.True(despawner == null);
	}

	[Fact]
	public void TimedDespawnerTellsItsListener() {
		var despawner = Add<TimedDespawner>();
		despawner.LifeSeconds = 1f;
		var listener = Add<TimedListener>();
		despawner.listener = listener;
		// Start at frame 1 sets the deadline one second later, and Update meets it at about frame
		// 61: after 50 frames the listener has heard nothing, and by 70 it has.
		Run(50);
		Assert.Null(listener.told);
		Run(20);
		Assert.Same(despawner.transform, listener.told);
		Assert.True(despawner == null);
	}

	[Fact]
	public void TriggeredDespawnerTellsItsListenerTheEvent() {
		var despawner = Add<TriggeredDespawner>();
		var listener = Add<TriggeredListener>();
		despawner.listener = listener;
		// Awake must run first, since it sets the transform that the message handler passes to the
		// listener.
		Run(1);
		despawner.SendMessage("OnBecameInvisible");
		Run(1);
		Assert.Equal(TriggeredSpawner.EventType.OnBecameInvisible, listener.told);
		Assert.Same(despawner.transform, listener.trans);
		Assert.True(despawner == null);
	}
}
