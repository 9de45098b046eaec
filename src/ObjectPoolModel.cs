using System;
using System.Collections.Generic;
using UnityEngine;

public class ObjectPoolModel : MonoBehaviour {
	public static ObjectPoolModel instance;

	public GameObject[] objectPrefabs;
	private List<GameObject> pooledObjects = new List<GameObject>();

	private void Awake() {
		instance = this;
	}

	/// <summary>
	/// A pooled object of that name, or else a new copy of its prefab; with onlyPooled, none.
	/// </summary>
	public GameObject GetObjectForType(string objectType, bool onlyPooled) {
		GameObject pooledObject = pooledObjects.Find(pooled => pooled.name == objectType);
		if(pooledObject != null) {
			pooledObjects.Remove(pooledObject);
		} else if(onlyPooled) {
			return null;
		} else {
			pooledObject = Instantiate(Array.Find(objectPrefabs, prefab => prefab.name == objectType));
		}
		pooledObject.SetActive(true);
		return pooledObject;
	}

	public void PoolObject(GameObject obj) {
		obj.SetActive(false);
		pooledObjects.Add(obj);
	}
}
