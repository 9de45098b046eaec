/// <summary>
/// A shot request: its projectile type and the actor it targets.
/// </summary>
public class PlayerProjectile {
	public ActorTargeted actorTargeted;
	public PlayerProjectileType projectileType;
}
