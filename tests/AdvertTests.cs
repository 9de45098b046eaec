/*
 * Checks the advert flow by broadcasting the game's advert messages and reading the console text
 * that the game writes into the captured log. Interstitials are delayed and held back by the
 * tutorial, new-content and adverts-off conditions, a watched video pays coins, a missing video
 * raises an alert, and the banner goes through its whole life cycle. The last test writes the
 * stored adverts-off value to disk before reloading the scene, then checks that saving writes the
 * value back.
 */
using System;
using System.IO;
using Services.PermanentData;
using UnityEngine;
using Xunit;

public class AdvertTests : GameTest {
	[Fact]
	public void InterstitialWaitsHalfASecondAndStaysBackForAdvertsOffNewContentAndTutorial() {
		// Each frame advances 0.1 s, so 4 frames (0.4 s) must show nothing and 2 more (0.6 s in
		// total) must show the interstitial.
		Messenger.Broadcast("INTERSTITAL");
		Frames(4);
		Assert.DoesNotContain("Interstitial shown", log.ToString());
		Frames(2);
		Assert.Contains("Interstitial shown", log.ToString());

		// The log is cleared so the following assertion only sees output from the three broadcasts
		// below.
		log.GetStringBuilder().Clear();
		// Each blocking condition is set around its own broadcast, and the 10 frames afterwards
		// are more than the half-second delay.
		Get<TutorialModel>().playTutorial = true;
		Messenger.Broadcast("INTERSTITAL");
		Get<TutorialModel>().playTutorial = false;
		Get<MenuScreenModel>().SetMenuButtonNewContent(MenuScreenButtonTypes.NewInUpdateV130, true);
		Messenger.Broadcast("INTERSTITAL");
		Get<MenuScreenModel>().SetMenuButtonNewContent(MenuScreenButtonTypes.NewInUpdateV130, false);
		Get<PlayerPrefsAmazon>().displayAdverts = false;
		Messenger.Broadcast("INTERSTITAL");
		Frames(10);
		Assert.DoesNotContain("Interstitial shown", log.ToString());
	}

	[Fact]
	public void WatchedVideoPaysTheWatchVideoAmount() {
		Messenger.Broadcast("WATCH_VIDEO");
		Assert.Contains("Video played", log.ToString());
		Assert.Equal(Get<FreeCurrencyModel>().GetFreeValue(FreeCoinsTypes.WatchVideo), Get<CoinsModel>().coins);
	}

	[Fact]
	public void NoVideoShowsAnOkAlert() {
		Messenger.Broadcast("NO_AVAILABLE_VIDEOS");
		Assert.Contains("Alert: Free coins | No video is available right now. Please try again later. | OK", log.ToString());
	}

	[Fact]
	public void BannerIsCreatedAtStartShownHiddenDestroyedAndCreatedAgain() {
		Assert.Contains("Banner created", log.ToString());
		Messenger.Broadcast("DISPLAY_BANNER_AD");
		Assert.Contains("Banner shown", log.ToString());
		Messenger.Broadcast("HIDE_BANNER_AD");
		Assert.Contains("Banner hidden", log.ToString());
		Messenger.Broadcast("SCENE_CHANGE");
		Assert.Contains("Banner destroyed", log.ToString());

		// The scene change destroyed the banner, so this broadcast must create a new one before
		// showing it, and the log must hold exactly those two lines.
		log.GetStringBuilder().Clear();
		Messenger.Broadcast("DISPLAY_BANNER_AD");
		Assert.Equal("Banner created" + Environment.NewLine + "Banner shown" + Environment.NewLine, log.ToString());
	}

	[Fact]
	public void StoredAdvertsOffAreReadAtInjectionAndSaveWritesThem() {
		string file = Path.Combine(Application.persistentDataPath, "PlayerData.txt");
		File.WriteAllText(file, "False");
		try {
			// The scene is reloaded after the file is written, so the stored false is read when
			// the preferences model is injected.
			game = Scene.Load(server);
			Messenger.Broadcast("DISPLAY_BANNER_AD");
			Assert.DoesNotContain("Banner shown", log.ToString());

			Get<PlayerPrefsAmazon>().displayAdverts = true;
			Get<PlayerPrefsAmazon>().Save();
			Assert.Equal("True", File.ReadAllText(file));
		} finally {
			// The file is deleted even when an assertion fails, so later tests load without a
			// stored value.
			File.Delete(file);
		}
	}
}
