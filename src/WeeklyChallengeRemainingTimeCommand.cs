/*
 * Forwards to the backend's weekly-challenge remaining-time request; Execute itself returns
 * nothing.
 */
using Backend;
using Command;
using IoC;

public class WeeklyChallengeRemainingTimeCommand : ICommand {

    [Inject]
    public IBackend backend { private get; set; }

    public void Execute() {
        backend.WeeklyChallengeGetRemainingTime();
    }
}
