/*
 * Holds the pistol object that player projectiles start from.
 */
using UnityEngine;

public class PlayerModel {
	public GameObject playerInGamePistol;
}
