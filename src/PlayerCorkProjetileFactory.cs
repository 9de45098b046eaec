/*
 * Fires a cork from the player's pistol. It takes a pooled projectile, parents it under the pistol
 * at a fixed local offset, and gives it the projectile model, request and target. It then
 * initializes the projectile, plays the pop sound, and broadcasts "PLAYER_LOOK_AT" with the
 * projectile's end position.
 */
using IoC;
using UnityEngine;

public class PlayerCorkProjetileFactory {
	[Inject]
	public PlayerModel playerModel { private get; set; }

    [Inject]
    public PowerUpModel powerUpModel { private get; set; }

	[Inject]
	public PlayerProjectileModel playerProjectileModel { private get; set; }
	
	public void Create(PlayerProjectile playerProjectile) {
		// The target actor is used without a null check here; PlayerProjectileFactory checks it
		// before calling.
		GameObject targetEnemy = playerProjectile.actorTargeted.actor;
		GameObject projectile = ObjectPoolModel.instance.GetObjectForType("PlayerCorkProjectile", false);
		// The parent is set before localPosition, so the offset is measured relative to the
		// pistol.
		projectile.transform.parent = playerModel.playerInGamePistol.transform;
		projectile.transform.localPosition = new Vector3(-0.0406862f, -0.2481304f, -0.5727487f);
		PlayerCorkProjectile playerCorkProjectile = projectile.GetComponent<PlayerCorkProjectile>();
		playerCorkProjectile.playerProjectileModel = playerProjectileModel;
		playerCorkProjectile.playerProjectile = playerProjectile;
	    playerCorkProjectile.currentTarget = targetEnemy;
		playerCorkProjectile.objectPoolName = "PlayerCorkProjectile";
		playerCorkProjectile.Init();

		Messenger.Broadcast("PLAY_AUDIO", AudioType.PistolPop);

		// endPosition is read only after Init has run.
		PlayerLookAtProjectile(playerCorkProjectile.endPosition);
	}

	private void PlayerLookAtProjectile(Vector3 pos) {
		Messenger.Broadcast("PLAYER_LOOK_AT", pos);
	}
}
