using IoC;
using UnityEngine;

/// <summary>
/// Takes the pooled projectile of its name, puts it at the pistol and starts it at the target.
/// </summary>
public abstract class PooledPlayerProjectileFactory {
	private readonly string objectPoolName;

	protected PooledPlayerProjectileFactory(string objectPoolName) {
		this.objectPoolName = objectPoolName;
	}

	[Inject]
	public PlayerModel playerModel { private get; set; }

	public void Create(PlayerProjectile playerProjectile) {
		GameObject projectile = ObjectPoolModel.instance.GetObjectForType(objectPoolName, false);
		projectile.transform.parent = playerModel.playerInGamePistol.transform;
		projectile.transform.localPosition = new Vector3();
		ProjectileBase projectileBase = projectile.GetComponent<ProjectileBase>();
		projectileBase.playerProjectile = playerProjectile;
		projectileBase.currentTarget = playerProjectile.actorTargeted.actor;
		projectileBase.objectPoolName = objectPoolName;
		projectileBase.Init();
	}
}
