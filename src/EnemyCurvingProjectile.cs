/// <summary>
/// Enemy projectile that also holds the difficulty and tutorial models.
/// </summary>
public class EnemyCurvingProjectile : EnemyProjectileBase {
	public DifficultyModel difficultyModel;
	public TutorialModel tutorialModel;
}
