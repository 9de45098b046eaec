/// <summary>
/// Enumerates the game's three audio types by name.
/// </summary>
public enum AudioType {
	PistolPop,
	EnemyProjectileThrow,
	CannonBossCannonFire
}
