/*
 * Cork projectile that takes its smoke trail from the "SmokeTrailEffect" pool. On a hit it runs
 * the base handling and then broadcasts "PROJECTILE_HIT" with its current target.
 */
using UnityEngine;

public class PlayerCorkProjectile : ProjectileBase {
    protected override GameObject SetSmokeTrailGameObject() {
		smokePoolName = "SmokeTrailEffect";
		return ObjectPoolModel.instance.GetObjectForType(smokePoolName, false);
	}

	protected override void ProjectileHit() {
	    base.ProjectileHit();
        Messenger.Broadcast("PROJECTILE_HIT", currentTarget);
    }
}
