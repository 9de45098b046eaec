/*
 * The backend's one request: the weekly challenge's remaining time.
 */
namespace Backend {
	public interface IBackend {
		void WeeklyChallengeGetRemainingTime();
	}
}
