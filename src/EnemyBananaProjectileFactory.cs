/*
 * Takes a projectile from the "Banana" pool and hands the injected models to its
 * curving-projectile component. It sets the projectile to start at the enemy position, spinning
 * about z, then initializes it, plays the throw sound and returns it.
 */
using IoC;
using UnityEngine;

public class EnemyBananaProjectileFactory {
	[Inject]
	public DifficultyModel difficultyModel { private get; set; }

	[Inject]
	public TutorialModel tutorialModel { private get; set; }

	public GameObject Create(EnemyProjectileType enemyProjectileType, Vector3 enemyPosition) {
		string objectPoolName = "Banana";

		GameObject projectile = ObjectPoolModel.instance.GetObjectForType(objectPoolName, false);
		EnemyCurvingProjectile enemyCurvingProjectile = projectile.GetComponent<EnemyCurvingProjectile>();
		enemyCurvingProjectile.difficultyModel = difficultyModel;
		enemyCurvingProjectile.tutorialModel = tutorialModel;
		// Always Banana, whatever enemyProjectileType the caller passed.
		enemyCurvingProjectile.enemyProjectileType = EnemyProjectileType.Banana;
		enemyCurvingProjectile.rotateZ = true;
		enemyCurvingProjectile.startPosition = enemyPosition;
		enemyCurvingProjectile.objectPoolName = objectPoolName;
		// Init runs last, after every field above has been set.
		enemyCurvingProjectile.Init();

		Messenger.Broadcast("PLAY_AUDIO", AudioType.EnemyProjectileThrow);

		return projectile;
	}
}
