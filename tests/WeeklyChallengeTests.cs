/*
 * Waits for the weekly challenge's remaining-time message. It checks the value against the time to
 * next Monday midnight UTC, and checks that an unreachable server sends nothing.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Backend.Shared.Model;
using Xunit;

public class WeeklyChallengeTests : GameTest {
	private List<WeeklyChallengeTimeRemaining> Wait() {
		var times = Listen<WeeklyChallengeTimeRemaining>("WEEKLY_CHALLENGE_UPDATE_WEEKLY_CHALLEGE_TIMESTAMP");
		// Polls up to 500 frames with 20 ms sleeps, at least 10 s of real time, and stops as soon
		// as one message arrives.
		for(int frame = 0; frame < 500 && times.Count == 0; frame++) {
			Thread.Sleep(20);
			Frames(1);
		}
		return times;
	}

	[Fact]
	public void RemainingTimeArrivesFromTheServer() {
		DateTime now = DateTime.UtcNow;
		// (DayOfWeek + 6) % 7 counts days since Monday. For a Wednesday, (3 + 6) % 7 is 2 and 5
		// days are added, and on a Monday 7 days are added.
		long secondsToMonday = (long)(now.Date.AddDays(7 - ((int)now.DayOfWeek + 6) % 7) - now).TotalSeconds;
		var times = Wait();
		Assert.InRange(Assert.Single(times).secondsRemaining, secondsToMonday - 5, secondsToMonday + 5);
	}

	[Fact]
	public void UnreachableServerBroadcastsNothing() {
		// No server answers on this port, so Wait runs all 500 frames.
		game = Scene.Load("http://localhost:1");
		Assert.Empty(Wait());
	}
}
