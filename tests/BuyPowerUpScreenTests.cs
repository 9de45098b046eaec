/*
 * Drives the buy-power-up screen for the score bonus. The constructor opens the screen and runs
 * one frame so the view fills its labels. One test buys with enough coins and the other is one
 * coin short.
 */
using UnityEngine;
using View.BuyPowerUpScreen;
using Xunit;

public class BuyPowerUpScreenTests : GameTest {
	private GameObject screen;
	private BuyPowerUpScreenView view;

	public BuyPowerUpScreenTests() {
		screen = game.buyPowerUpScreen;
		view = screen.GetComponent<BuyPowerUpScreenView>();
		// One frame lets the screen react to the broadcast before the tests read its labels.
		Messenger.Broadcast("BUY_POWER_UP_SCREEN", PowerUpSingleUse.ScoreBonus);
		Frames(1);
	}

	private string Label(GameObject text) { return text.GetComponent<UILabel>().text; }

	[Fact]
	public void ScreenShowsThePowerUpAndABuyGrantsOneMoreAtTheEndOfTheFrame() {
		Assert.Equal("Score Bonus", Label(view.titleText));
		Assert.Equal("Adds a bonus to your score for one run.", Label(view.descriptionText));
		Assert.Equal("0", Label(view.amountText));
		Assert.Equal("30", Label(view.costText));
		Assert.True(view.bonusSprite.activeSelf);
		Assert.False(view.areaSkipSprite.activeSelf || view.cutlassSprite.activeSelf);

		// 50 coins minus the cost of 30 leaves 20, which is taken straight away.
		Get<CoinsModel>().IncreaseUserCoinAmount(50);
		screen.SendMessage("OnClick", view.buyButton);
		Assert.Equal(20, Get<CoinsModel>().coins);
		Assert.Contains("Alert: Thank you", log.ToString());
		// The owned amount only changes at the end of the frame, so it still reads 0 here and 1
		// after the next frame.
		Assert.Equal("0", Label(view.amountText));
		Frames(1);
		Assert.Equal("1", Label(view.amountText));

		screen.SendMessage("OnClick", view.backButton);
		Assert.False(screen.activeSelf);
	}

	[Fact]
	public void CoinsShortSpendAndGrantNothingAndOpenTheUpSell() {
		int upSells = 0;
		Messenger.AddListener("NOT_ENOUGH_RUBIES_SCREEN", () => upSells++);
		// 29 is one below the cost of 30, so nothing is spent, no payment stays open and the
		// up-sell message is heard exactly once.
		Get<CoinsModel>().IncreaseUserCoinAmount(29);
		screen.SendMessage("OnClick", view.buyButton);
		Frames(1);
		Assert.Equal(1, upSells);
		Assert.False(Get<PaymentModel>().paymentInProgress);
		Assert.Equal(29, Get<CoinsModel>().coins);
		Assert.Equal("0", Label(view.amountText));
	}
}
