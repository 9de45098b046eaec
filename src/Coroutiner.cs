using System.Collections;
using UnityEngine;

/// <summary>
/// Runs coroutines for classes that are not MonoBehaviours.
/// </summary>
public class Coroutiner : MonoBehaviour {
	private static Coroutiner instance;

	public static new void StartCoroutine(IEnumerator routine) {
		if(instance == null) { instance = new GameObject("Coroutiner").AddComponent<Coroutiner>(); }
		((MonoBehaviour)instance).StartCoroutine(routine);
	}
}
