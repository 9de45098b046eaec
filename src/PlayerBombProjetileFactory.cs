/// <summary>
/// Launches pooled PlayerBombProjectile objects from the pistol.
/// </summary>
public class PlayerBombProjetileFactory : PooledPlayerProjectileFactory {
	public PlayerBombProjetileFactory() : base("PlayerBombProjectile") {}
}
