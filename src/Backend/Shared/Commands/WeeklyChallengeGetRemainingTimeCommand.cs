/*
 * Requests the weekly challenge's remaining time from the backend endpoint. On success it
 * deserializes the JSON reply into WeeklyChallengeTimeRemaining and broadcasts it.
 */
using Command;
using IoC;
using Backend.Shared.Network;
using Backend.Shared.Network.SendMessage;
using Backend.Shared.Model;
using JsonFx.Json;

namespace Backend.Shared.Commands {
	public class WeeklyChallengeGetRemainingTimeCommand : ICommand {

	    private const string END_POINT = "/weeklychallenge/getremainingtime";

        [Inject]
        public ISendMessage sendMessage { private get; set; }

        [Inject]
        public IPermanentDataService permanentDataService { private get; set; }

		public void Execute() {
			sendMessage.SendMessage(END_POINT, Callback);
        }

		/// <summary>
		/// When success is false nothing is broadcast and no error is raised. The message name must
		/// match its listeners' spelling exactly.
		/// </summary>
		public void Callback(bool success, string json) {
            if (success) {
                var weeklyChallengeTimeRemaining = JsonReader.Deserialize<WeeklyChallengeTimeRemaining>(json);
                Messenger.Broadcast("WEEKLY_CHALLENGE_UPDATE_WEEKLY_CHALLEGE_TIMESTAMP", weeklyChallengeTimeRemaining);  
            }   
		}
    }
}                        
