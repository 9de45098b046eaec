/*
 * Holds the message-name constants used for cannon-boss broadcasts.
 */
namespace CannonBoss {
	public class CannonBossMessage {
		public const string CANNON_BOSS_STATE_CHANGE = "CANNON_BOSS_STATE_CHANGE";
		public const string CANNON_BOSS_PLAYER_HIT_PROJECTILE = "CANNON_BOSS_PLAYER_HIT_PROJECTILE";
		/// <summary>
		/// The constant's name and string value differ: the value is "CANNON_BOSS_PROJECTILE_HIT".
		/// Senders and listeners should use the constant.
		/// </summary>
		public const string CANNON_BOSS_PROJECTILE_HIT_BOSS = "CANNON_BOSS_PROJECTILE_HIT";
		public const string CANNON_BOSS_PROJECTILE_MISS = "CANNON_BOSS_PROJECTILE_MISS";
		public const string SET_CANNON_TARGETS_ACTIVE = "SET_CANNON_TARGETS_ACTIVE";
		public const string PLAY_ANIMATION = "CANNON_BOSS_PLAY_ANIMATION";
	}
}
