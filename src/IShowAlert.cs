public interface IShowAlert {
	/// <summary>
	/// The callback gets the index of the button pressed; it may be null.
	/// </summary>
	void Alert(string title, string message, string[] buttons, Callback<int> callback);
}
