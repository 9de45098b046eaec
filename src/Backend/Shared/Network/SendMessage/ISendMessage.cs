namespace Backend.Shared.Network.SendMessage {
	public interface ISendMessage {
		/// <summary>
		/// Calls back with true and the reply's body, or with false.
		/// </summary>
		void SendMessage(string endPoint, Callback<bool, string> callback);
	}
}
