// Stand-in for NGUI: a label logs what it shows, which is the screen here; Localization reads the
// "key = value" lines of the language file shipped in Resources.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class UILabel : MonoBehaviour {
	private string shownText;

	public string text {
		get { return shownText; }
		set {
			shownText = value;
			Debug.Log(gameObject.name + ": " + value);
		}
	}
}

public class Localization {
	public static readonly Localization instance = new Localization();
	private Dictionary<string, string> values = new Dictionary<string, string>();

	private Localization() {
		foreach(string line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Resources", "English.txt"))) {
			string[] pair = line.Split('=', 2);
			values[pair[0].Trim()] = pair[1].Trim();
		}
	}

	public string Get(string key) { return values.TryGetValue(key, out string value) ? value : key; }
}
