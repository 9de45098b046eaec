/*
 * Takes an enemy projectile from the pool under its type's name, such as Coconut, and passes it to
 * SetUpProjectile with the enemy's position.
 */
using UnityEngine;

namespace CannonBoss {
	public class CannonBossProjectileFactory : AbstractCannonBossProjectileFactory {
		public GameObject Create(EnemyProjectileType enemyProjectileType, Vector3 enemyPosition) {
			string objectPoolName = enemyProjectileType.ToString();
			GameObject projectile = ObjectPoolModel.instance.GetObjectForType(objectPoolName, false);
			SetUpProjectile(projectile.GetComponent<EnemyProjectileBase>(), projectile, objectPoolName, enemyProjectileType, enemyPosition);
			return projectile;
		}
	}
}
