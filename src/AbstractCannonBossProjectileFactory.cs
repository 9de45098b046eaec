/*
 * Places a pooled cannon-boss projectile at the enemy position and tweens it 0.4 units toward
 * negative z over 0.2 seconds. When the tween completes, ProjectileDelay plays the cannon-fire
 * sound and a smoke effect and starts the projectile, unless the projectile was marked destroyed
 * meanwhile. Subclasses call SetUpProjectile with an already fetched projectile and its pool name.
 */
using Holoville.HOTween;
using Holoville.HOTween.Core;
using UnityEngine;

public abstract class AbstractCannonBossProjectileFactory {

	protected AbstractCannonBossProjectileFactory() {}

	protected void SetUpProjectile(EnemyProjectileBase enemyProjectile, GameObject projectile, string objectPoolName, EnemyProjectileType enemyProjectileType, Vector3 enemyPosition) {
		Vector3 projectileStartPosition = StartPositionProjectile(enemyPosition);
		Vector3 projectileEndPosition = EndPositionProjectile(enemyPosition);
		projectile.transform.localPosition = projectileStartPosition;
		// startPosition is given the tween's end point, which is where the projectile sits when
		// Init later runs.
		enemyProjectile.rotateX = true;
		enemyProjectile.startPosition = projectileEndPosition;
		enemyProjectile.objectPoolName = objectPoolName;
		// Reset because the object comes from a pool, and ProjectileDelay skips firing while this
		// flag is true.
		enemyProjectile.destroyed = false;
		
		// The lambda reads transform.position when the tween completes, so the smoke plays where
		// the projectile ended up.
		TweenParms tweenParms = new TweenParms().Prop("localPosition", projectileEndPosition).OnComplete(()=> ProjectileDelay(enemyProjectile, projectile.transform.position));
		
		HOTween.To(projectile.transform, 0.2f, tweenParms);
	}

	private void ProjectileDelay(EnemyProjectileBase enemyProjectile, Vector3 position) {
		if(!enemyProjectile.destroyed) {
			Messenger.Broadcast("PLAY_AUDIO", AudioType.CannonBossCannonFire);
			Messenger.Broadcast<EffectType, Vector3>("PLAY_EFFECT", EffectType.CannonSmoke, position);
			enemyProjectile.Init();
		}
	}

	protected Vector3 StartPositionProjectile(Vector3 position) {
		return position;
	}

	protected Vector3 EndPositionProjectile(Vector3 position) {
		// Example: (1, 2, 3) becomes (1, 2, 2.6).
		return new Vector3(position.x, position.y, position.z - 0.4f);
	}
}
