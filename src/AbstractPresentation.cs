/*
 * Base for presentations that show or hide the screen object SetScreen picks, and that run the
 * callbacks registered under a property key when UpdateProperty names that key.
 */
using System.Collections.Generic;
using IoC;
using UnityEngine;

public abstract class AbstractPresentation {
	protected GameObject screen;
	protected string analyticsScreen;
	private Dictionary<string, Callback> propertyUpdates = new Dictionary<string, Callback>();

	[Inject]
	public ScreenModel screenModel { protected get; set; }

	protected abstract void SetScreen();

	public void DisplayScreen() {
		SetScreen();
		screen.SetActive(true);
	}

	public void HideScreen() {
		SetScreen();
		screen.SetActive(false);
	}

	public void RegisterPropertyUpdate(string key, Callback callback) {
		propertyUpdates.TryGetValue(key, out Callback callbacks);
		// Callbacks under one key chain in order; the first registration adds to null, which gives
		// just itself.
		propertyUpdates[key] = callbacks + callback;
	}

	protected void UpdateProperty(string key) {
		propertyUpdates.TryGetValue(key, out Callback callbacks);
		if(callbacks != null) { callbacks(); }
	}
}
