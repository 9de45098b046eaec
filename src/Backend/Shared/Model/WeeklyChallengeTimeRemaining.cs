/*
 * Holds the weekly challenge's remaining time as a count of seconds.
 */
namespace Backend.Shared.Model {
	public class WeeklyChallengeTimeRemaining {
		public long secondsRemaining;
	}
}
