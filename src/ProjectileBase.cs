/*
 * Flies a player projectile over half a second from where it was placed to its target's position
 * at launch, then returns it, and any smoke trail, to the pool.
 */
using Holoville.HOTween;
using UnityEngine;

public class ProjectileBase : MonoBehaviour {
	public PlayerProjectileModel playerProjectileModel;
	public PlayerProjectile playerProjectile;
	public GameObject currentTarget;
	public string objectPoolName;
	public string smokePoolName;
	public Vector3 endPosition;
	private GameObject smokeTrail;

	public void Init() {
		// Unparenting keeps the world position, so the projectile starts at the pistol but does
		// not follow it.
		transform.parent = null;
		endPosition = currentTarget.transform.position;
		smokeTrail = SetSmokeTrailGameObject();
		if(smokeTrail != null) {
			smokeTrail.transform.parent = transform;
			smokeTrail.transform.localPosition = new Vector3();
		}
		HOTween.To(transform, 0.5f, new TweenParms().Prop("position", endPosition).OnComplete(ProjectileHit));
	}

	protected virtual GameObject SetSmokeTrailGameObject() {
		return null;
	}

	protected virtual void ProjectileHit() {
		if(smokeTrail != null) { ObjectPoolModel.instance.PoolObject(smokeTrail); }
		ObjectPoolModel.instance.PoolObject(gameObject);
	}
}
