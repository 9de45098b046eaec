/*
 * Dispatches a player projectile request to the cork, bomb or one-hit factory by projectileType.
 * This happens only when the targeted actor exists.
 */
using IoC;
using UnityEngine;

public class PlayerProjectileFactory : IPlayerProjectileFactory {
	[Inject]
	public PlayerCorkProjetileFactory playerCorkProjetileFactory { private get; set; }

	[Inject]
	public PlayerBombProjetileFactory playerBombProjetileFactory { private get; set; }

    [Inject]
    public PlayerOneHitProjetileFactory playerOneHitProjetileFactory { private get; set; }

    public void Create(PlayerProjectile playerProjectile) {
        GameObject targetEnemy = playerProjectile.actorTargeted.actor;
        // A null target creates nothing, so the individual factories can assume a target is
        // present.
        if (targetEnemy != null) {
            // A projectileType without a case here is ignored.
            switch(playerProjectile.projectileType) {
	        case PlayerProjectileType.Cork:
                playerCorkProjetileFactory.Create(playerProjectile);
	            break;
	        case PlayerProjectileType.Bomb:
                playerBombProjetileFactory.Create(playerProjectile);
	            break;
	        case PlayerProjectileType.OneHit:
                playerOneHitProjetileFactory.Create(playerProjectile);
	            break;
	        }
        }
	}
}
