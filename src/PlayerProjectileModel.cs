/// <summary>
/// Player projectile model with no members, held by ProjectileBase.
/// </summary>
public class PlayerProjectileModel {}
