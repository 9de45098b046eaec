/*
 * Base for game tests: it starts one game server per test run, redirects console output into a
 * per-test log and loads a fresh scene for each test. Tests run one at a time because the console
 * and the container are static and shared.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class GameTest {
	/// <summary>
	/// Static, so every test class shares the same server.
	/// </summary>
	protected static readonly string server = GameServer.Start();
	protected readonly StringWriter log = new StringWriter();
	protected GameContext game;

	protected GameTest() {
		Console.SetOut(log);
		game = Scene.Load(server);
	}

	/// <summary>
	/// Resolves from the static container of the most recently loaded scene.
	/// </summary>
	protected static T Get<T>() { return GameContext.container.Get<T>(); }

	protected static void Frames(int count) {
		// Each frame advances game time by 0.1 s.
		for(int frame = 0; frame < count; frame++) { Host.Frame(0.1f); }
	}

	/// <summary>
	/// The returned list fills as the message is broadcast, so tests can assert on what was heard.
	/// </summary>
	protected static List<T> Listen<T>(string message) {
		List<T> heard = new List<T>();
		Messenger.AddListener<T>(message, heard.Add);
		return heard;
	}
}
