/*
 * Runs each mover script alone for 60 frames, one second of engine time, and checks its position
 * and facing against its speed per second. Movers with random sideways steps are checked to land
 * on whole steps within bounds, and spinning ones with AssertSpun.
 */
using System;
using UnityEngine;
using Xunit;

public class MoverTests : EngineTest {

	// After one second of spinning about -y at 300 degrees/s, forward points 60 degrees to the right.
	static void AssertSpun(Component c) {
		Assert.Equal(Math.Sin(Math.PI / 3), (c.transform.rotation * Vector3.forward).x, 3);
	}

	/// <summary>
	/// Passes only for a whole number of steps between min and max; the 0.01 slack absorbs float
	/// drift. With a step of 2, x = -6 gives -3 and passes, while -5 gives -2.5 and fails.
	/// </summary>
	static void AssertWholeStep(float steps, int min, int max) {
		Assert.InRange(steps, min - 0.01f, max + 0.01f);
		Assert.Equal(Math.Round(steps), steps, 3);
	}

	[Fact]
	public void EnemyMovesByStepsFixedInAwakeAndSpins() {
		var enemy = Add<KW_Enemy>();
		enemy.randomHoriz = true;
		Run(60);
		Assert.Equal(-16f, enemy.transform.position.z, 3);
		// So x must be an even number from -8 to 6.
		AssertWholeStep(enemy.transform.position.x / 2f, -4, 3);
		AssertSpun(enemy);
	}

	[Fact]
	public void Enemy2MovesThroughItsOwnFields() {
		var enemy = Add<KW_Enemy2>();
		enemy.speedMultiplier2 = 1f;
		Run(60);
		Assert.Equal(-8f, enemy.transform.position.z, 3);
		Assert.Equal(0f, enemy.transform.position.x);
		AssertSpun(enemy);
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void Fighter1StrafesThenDives(bool isStrafeLeft) {
		var fighter = Add<KW_Fighter1>();
		fighter.isStrafeLeft = isStrafeLeft;
		Run(60);
		var pos = fighter.transform.position;
		// Mirrored for a left strafe, so one range and one z check serve both cases.
		var strafed = isStrafeLeft ? -pos.x : pos.x;
		Assert.InRange(strafed, 40f, 81.7f);
		// strafed / 100 s of drift at +30, the rest of the second at -70
		Assert.Equal(strafed - 70f, pos.z, 2);
	}

	[Fact]
	public void Fighter2MovesDownZ() {
		var fighter = Add<KW_Fighter2>();
		Run(60);
		Assert.Equal(-30.5f, fighter.transform.position.z, 3);
	}

	[Fact]
	public void MotherShipDrifts() {
		var ship = Add<KW_MotherShip>();
		Run(60);
		Assert.Equal(-8f, ship.transform.position.z, 3);
	}

	[Fact]
	public void UFOMovesAlongItsFacing() {
		var ufo = Add<KW_UFO>();
		ufo.transform.Rotate(new Vector3(0f, 90f, 0f));
		Run(60);
		Assert.Equal(7f, ufo.transform.position.x, 3);
		Assert.Equal(0f, ufo.transform.position.z, 3);
	}

	[Fact]
	public void UFOProjectileSpinsDownZ() {
		var shot = Add<KW_UFOProjectile>();
		Run(60);
		Assert.Equal(-120f, shot.transform.position.z, 2);
		AssertSpun(shot);
	}

	[Fact]
	public void ProjectileFliesUntilInvisible() {
		var shot = Add<KW_Projectile>();
		Run(60);
		Assert.Equal(140f, shot.transform.position.z, 2);
		shot.SendMessage("OnBecameInvisible");
		Run(1);
		// The stub's == treats a destroyed object as null; Assert.Null would compare the reference
		// and fail.
		Assert.True(shot == null);
	}

	[Fact]
	public void Shot3MovesSidewaysAndDownUntilInvisible() {
		var shot = Add<KW_Shot3>();
		Run(60);
		Assert.Equal(-120f, shot.transform.position.z, 2);
		AssertWholeStep(shot.transform.position.x, -6, 5);
		AssertSpun(shot);
		shot.SendMessage("OnBecameInvisible");
		Run(1);
		Assert.True(shot == null);
	}
}
