using System.Collections;
using System.Net.Http;
using System.Threading.Tasks;
using Backend.Shared.Network.SendMessage;

namespace Backend.Shared.Network {
	/// <summary>
	/// Asks the game server without holding up the frames; calls back on the main thread.
	/// </summary>
	public class HttpSendMessage : ISendMessage {
		private static readonly HttpClient client = new HttpClient();

		public string serverUrl;

		public void SendMessage(string endPoint, Callback<bool, string> callback) {
			Coroutiner.StartCoroutine(WaitForReply(client.GetStringAsync(serverUrl + endPoint), callback));
		}

		private IEnumerator WaitForReply(Task<string> request, Callback<bool, string> callback) {
			while(!request.IsCompleted) { yield return null; }
			callback(request.IsCompletedSuccessfully, request.IsCompletedSuccessfully ? request.Result : null);
		}
	}
}
