/// <summary>
/// Launches pooled PlayerOneHitProjectile objects from the pistol.
/// </summary>
public class PlayerOneHitProjetileFactory : PooledPlayerProjectileFactory {
	public PlayerOneHitProjetileFactory() : base("PlayerOneHitProjectile") {}
}
