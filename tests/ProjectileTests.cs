/*
 * Tests projectile factories against a target placed at (1, 0, 10). Player projectiles are first
 * pooled, so the test holds the same instance the factory reuses. Each is then fired, and the test
 * checks its start position, sounds and look-at messages, its arrival after half a second and its
 * return to the pool. Enemy projectiles are checked for their start point. Cannon-boss shots are
 * checked for the delay before firing, and for being skipped once destroyed.
 */
using System.Collections.Generic;
using CannonBoss;
using UnityEngine;
using Xunit;

public class ProjectileTests : GameTest {
	private readonly GameObject target = new GameObject("Enemy");

	public ProjectileTests() {
		target.transform.position = new Vector3(1, 0, 10);
	}

	/// <summary>
	/// The object is taken and pooled straight back, so the factory draws this same instance and
	/// the test can follow it.
	/// </summary>
	private static GameObject Pooled(string objectPoolName) {
		GameObject projectile = ObjectPoolModel.instance.GetObjectForType(objectPoolName, false);
		ObjectPoolModel.instance.PoolObject(projectile);
		return projectile;
	}

	private void Fire(PlayerProjectileType projectileType, GameObject actor) {
		Get<IPlayerProjectileFactory>().Create(new PlayerProjectile { actorTargeted = new ActorTargeted { actor = actor }, projectileType = projectileType });
	}

	[Fact]
	public void CorkFliesFromTheMuzzleToItsTargetAndGoesBackToThePool() {
		var sounds = Listen<AudioType>("PLAY_AUDIO");
		var lookAts = Listen<Vector3>("PLAYER_LOOK_AT");
		var hits = Listen<GameObject>("PROJECTILE_HIT");
		GameObject cork = Pooled("PlayerCorkProjectile");

		Fire(PlayerProjectileType.Cork, target);
		// The cork starts at a fixed offset from the pistol, while the bomb and one-hit
		// projectiles start at the pistol itself.
		Assert.Equal(game.playerInGamePistol.transform.position + new Vector3(-0.0406862f, -0.2481304f, -0.5727487f), cork.transform.position);
		Assert.Equal(new[] { AudioType.PistolPop }, sounds);
		Assert.Equal(new[] { target.transform.position }, lookAts);

		// Five frames, 0.5 s, are enough for the cork to reach the target, report the hit and be
		// pooled again.
		Frames(5);
		Assert.Equal(target.transform.position, cork.transform.position);
		Assert.Equal(new[] { target }, hits);
		// With the flag true the pool returns an already pooled object, or null when it has none
		// (as the no-target test shows).
		Assert.Same(cork, ObjectPoolModel.instance.GetObjectForType("PlayerCorkProjectile", true));
	}

	[Theory]
	[InlineData(PlayerProjectileType.Bomb, "PlayerBombProjectile")]
	[InlineData(PlayerProjectileType.OneHit, "PlayerOneHitProjectile")]
	public void BombAndOneHitFlyFromThePistolToTheTarget(PlayerProjectileType projectileType, string objectPoolName) {
		GameObject projectile = Pooled(objectPoolName);
		Fire(projectileType, target);
		Assert.Equal(game.playerInGamePistol.transform.position, projectile.transform.position);
		Frames(5);
		Assert.Same(projectile, ObjectPoolModel.instance.GetObjectForType(objectPoolName, true));
		Assert.Equal(target.transform.position, projectile.transform.position);
	}

	[Fact]
	public void NoTargetActorFiresNothing() {
		var sounds = Listen<AudioType>("PLAY_AUDIO");
		// With no actor nothing plays, and no cork ends up in the pool.
		Fire(PlayerProjectileType.Cork, null);
		Assert.Empty(sounds);
		Assert.Null(ObjectPoolModel.instance.GetObjectForType("PlayerCorkProjectile", true));
	}

	[Fact]
	public void BananaStartsFromTheEnemy() {
		var sounds = Listen<AudioType>("PLAY_AUDIO");
		Vector3 enemy = new Vector3(2, 1, 20);
		// Enemy bananas start from the given enemy position rather than from the pistol.
		GameObject banana = Get<EnemyBananaProjectileFactory>().Create(EnemyProjectileType.Banana, enemy);
		Assert.Equal(enemy, banana.transform.position);
		Assert.Equal(new[] { AudioType.EnemyProjectileThrow }, sounds);
	}

	[Fact]
	public void CannonProjectileSlidesThenFiresUnlessDestroyedDuringTheSlide() {
		var sounds = Listen<AudioType>("PLAY_AUDIO");
		var effects = new List<(EffectType, Vector3)>();
		Messenger.AddListener<EffectType, Vector3>("PLAY_EFFECT", (effect, position) => effects.Add((effect, position)));
		CannonBossProjectileFactory factory = Get<CannonBossProjectileFactory>();

		// This projectile is flagged destroyed during its slide, so it must not fire, which leaves
		// one sound and one smoke effect.
		GameObject destroyed = factory.Create(EnemyProjectileType.Coconut, new Vector3(0, 0, 5));
		destroyed.GetComponent<EnemyProjectileBase>().destroyed = true;
		GameObject projectile = factory.Create(EnemyProjectileType.Coconut, new Vector3(1, 2, 3));
		// After 0.1 s nothing has fired. After 0.2 s the live projectile has moved from z 3 to 2.6
		// and fires, with the smoke at that spot.
		Frames(1);
		Assert.Empty(sounds);
		Frames(1);
		Assert.Equal(new Vector3(1, 2, 2.6f), projectile.transform.position);
		Assert.Equal(new[] { AudioType.CannonBossCannonFire }, sounds);
		Assert.Equal(new[] { (EffectType.CannonSmoke, new Vector3(1, 2, 2.6f)) }, effects);
	}
}
