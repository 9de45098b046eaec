/*
 * Implements IBackend by building the weekly challenge remaining-time command from the injected
 * factory and executing it.
 */
using Backend.Shared.Commands;
using Command;
using IoC;

namespace Backend {
	public class BackendService : IBackend {
		[Inject]
		public ICommandFactory commandFactory { private get; set; }

		public void WeeklyChallengeGetRemainingTime() {
			commandFactory.Build<WeeklyChallengeGetRemainingTimeCommand>().Execute();
		}
	}
}
