/// <summary>
/// Enemy projectile kinds; each name is also its object pool name.
/// </summary>
public enum EnemyProjectileType {
	Banana,
	Coconut
}
