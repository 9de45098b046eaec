/*
 * Holds the game object a player projectile flies toward.
 */
using UnityEngine;

public class ActorTargeted {
	public GameObject actor;
}
