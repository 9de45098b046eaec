using Holoville.HOTween;
using UnityEngine;

/// <summary>
/// An enemy's projectile: flies from startPosition toward the player, along -z to z = 0.
/// </summary>
public class EnemyProjectileBase : MonoBehaviour {
	public bool rotateX;
	public bool rotateZ;
	public Vector3 startPosition;
	public string objectPoolName;
	public bool destroyed;
	public EnemyProjectileType enemyProjectileType;

	public void Init() {
		transform.position = startPosition;
		Vector3 playerPosition = new Vector3(startPosition.x, startPosition.y, 0);
		HOTween.To(transform, 1f, new TweenParms().Prop("position", playerPosition).OnComplete(FlightEnd));
	}

	private void FlightEnd() {
		destroyed = true;
		ObjectPoolModel.instance.PoolObject(gameObject);
	}
}
