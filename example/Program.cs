// Starts the game with the game server's stand-in; plays a second of frames after each line read.
using System;
using System.Threading;
using UnityEngine;
using View.BuyPowerUpScreen;

public static class Program {
	public static void Main() {
		// Loads the scene against the local server's address and keeps the screen object for the
		// click command.
		GameObject screen = Scene.Load(GameServer.Start()).buyPowerUpScreen;
		PlaySecond();
		for(string line; (line = Console.ReadLine()) != null; PlaySecond()) {
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if(words.Length == 0) { continue; }
			if(words[0] == "click") {
				// The second word names a public field of the view; the child object held there is
				// OnClick's argument.
				screen.SendMessage("OnClick", typeof(BuyPowerUpScreenView).GetField(words[1]).GetValue(screen.GetComponent<BuyPowerUpScreenView>()));
			} else if(words.Length > 1) {
				// Two words broadcast the first with the second parsed as a PowerUpSingleUse, such
				// as ScoreBonus.
				Messenger.Broadcast(words[0], Enum.Parse<PowerUpSingleUse>(words[1]));
			} else {
				Messenger.Broadcast(words[0]);
			}
		}
	}

	private static void PlaySecond() {
		// 50 frames of 0.02 s make one second.
		for(int frame = 0; frame < 50; frame++) {
			Host.Frame(0.02f);
			Thread.Sleep(20);
		}
	}
}
