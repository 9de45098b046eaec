// Stand-in for the phone's native alert: logs title, message and buttons.
using UnityEngine;

public class NativeAlert : IShowAlert {
	public void Alert(string title, string message, string[] buttons, Callback<int> callback) {
		Debug.Log("Alert: " + title + " | " + message + " | " + string.Join(", ", buttons));
	}
}
