// The host's part: loads what Unity's scene would hold, with the fields an Inspector would set;
// the screen's children are named after the view's fields, the labels carrying a UILabel.
using System.Reflection;
using UnityEngine;
using View.BuyPowerUpScreen;

public static class Scene {
	public static GameContext Load(string serverUrl) {
		Host.LoadScene();
		// Clears listeners left by an earlier load, which would otherwise receive messages
		// alongside the new models.
		Messenger.Cleanup();

		// Prefab names must match the pool names asked for, since the pool finds prefabs by name.
		new GameObject("ObjectPool").AddComponent<ObjectPoolModel>().objectPrefabs = new GameObject[] {
			Prefab<PlayerCorkProjectile>("PlayerCorkProjectile"),
			Prefab<ProjectileBase>("PlayerBombProjectile"),
			Prefab<ProjectileBase>("PlayerOneHitProjectile"),
			Prefab("SmokeTrailEffect"),
			Prefab<EnemyCurvingProjectile>("Banana"),
			Prefab<EnemyProjectileBase>("Coconut")
		};

		GameObject screen = new GameObject("BuyPowerUpScreen");
		// Kept inactive so the view's Awake and OnEnable wait until the screen is displayed, after
		// its fields are filled.
		screen.SetActive(false);
		BuyPowerUpScreenView view = screen.AddComponent<BuyPowerUpScreenView>();
		foreach(FieldInfo field in typeof(BuyPowerUpScreenView).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
			GameObject child = new GameObject(field.Name);
			child.transform.parent = screen.transform;
			// Fields whose names end in Text also get a UILabel.
			if(field.Name.EndsWith("Text")) { child.AddComponent<UILabel>(); }
			field.SetValue(view, child);
		}

		GameObject context = new GameObject("GameContext");
		// Inactive until the screen and pistol are set, since GameContext's Awake, run by
		// SetActive(true), hands them to the models.
		context.SetActive(false);
		GameContext gameContext = context.AddComponent<GameContext>();
		gameContext.buyPowerUpScreen = screen;
		gameContext.playerInGamePistol = new GameObject("Pistol");
		// The pistol, one unit up, is where player projectiles start from.
		gameContext.playerInGamePistol.transform.position = new Vector3(0, 1, 0);
		gameContext.serverUrl = serverUrl;
		context.SetActive(true);
		return gameContext;
	}

	private static GameObject Prefab(string name) {
		GameObject prefab = new GameObject(name);
		prefab.SetActive(false);
		return prefab;
	}

	private static GameObject Prefab<T>(string name) where T : Component, new() {
		GameObject prefab = Prefab(name);
		prefab.AddComponent<T>();
		return prefab;
	}
}
