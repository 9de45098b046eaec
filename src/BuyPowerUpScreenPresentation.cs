/*
 * Backs the buy-power-up screen. A "BUY_POWER_UP_SCREEN" message stores which single-use power-up
 * to show and displays the screen. The view reads the title, description, owned amount and cost
 * through getters that switch on that stored power-up. The buy button sends a soft-currency
 * payment request carrying the power-up, and increase messages tell the view to refresh through
 * powerUpValueChanged.
 */
using System.Collections;
using IoC;
using UnityEngine;

public class BuyPowerUpScreenPresentation : AbstractPresentation, IInitialize {
    /// <summary>
    /// Property key the view registers with RegisterPropertyUpdate. UpdateProperty fires it when
    /// amounts change.
    /// </summary>
    public readonly string powerUpValueChanged = "powerUpValueChanged";
	
	public BuyPowerUpScreenPresentation() {}

	[Inject]
	public PowerUpSingleUseModel powerUpSingleUseModel { private get; set; }

	/// <summary>
	/// Set only by DisplayScreen. Until the first "BUY_POWER_UP_SCREEN" message it holds the enum's
	/// default value.
	/// </summary>
	public PowerUpSingleUse powerUp { get; private set;}

	public void OnInject() {
		Listeners();
	}

	private void Listeners() {
		Messenger.AddListener<PowerUpSingleUse>("BUY_POWER_UP_SCREEN", DisplayScreen);
		Messenger.AddListener<PowerUpSingleUse>("POWER_UP_SINGLE_USE_INCREASE", PowerUpIncrease);
	    // BackButton broadcasts this same message, so pressing back also hides this screen.
	    Messenger.AddListener("POWER_UP_PROMPT_SCREEN", HideScreen);
	}

	private void DisplayScreen(PowerUpSingleUse powerUp) {
		this.powerUp = powerUp;
		DisplayScreen();
	}

	private void PowerUpIncrease(PowerUpSingleUse powerUp) { Coroutiner.StartCoroutine(UpdatePowerUps()); }

	/// <summary>
	/// The refresh waits for the end of the frame, so the view rereads the amount only after the
	/// rest of that frame's work has run.
	/// </summary>
	private IEnumerator UpdatePowerUps() {
		yield return new WaitForEndOfFrame();
		UpdateProperty(powerUpValueChanged);
	}

	protected override void SetScreen() {
		analyticsScreen = "BUY_POWER_UP_SCREEN";
		screen = screenModel.buyPowerUpScreen;
	}

	public void BuyButton() {
		var paymentDetail = new InternalPaymentDetails();
		paymentDetail.paymentType = InternalPaymentType.SoftCurrency;
		// The price comes from GetCost, so it is 0 if powerUp matches none of the three cases.
		paymentDetail.paymentAmount = GetCost();
		paymentDetail.callbackMessage = "POWER_UP_SINGLE_USE_PURCHASED";
        paymentDetail.showSuccessfulAlert = true;
        // The chosen power-up travels with the request. "POWER_UP_SINGLE_USE_PURCHASED" is the
        // message named for the result.
        paymentDetail.data = powerUp;
		
		Messenger.Broadcast("MAKE_PAYMENT", paymentDetail);
	}

	public void BackButton() { Messenger.Broadcast("POWER_UP_PROMPT_SCREEN"); }

	public string GetTitle() {
		switch(powerUp) {
			case PowerUpSingleUse.AreaSkip: return Localization.instance.Get("EncyclopediaAreaSkip");
			case PowerUpSingleUse.ScoreBonus: return Localization.instance.Get("EncyclopediaScoreBonus");
			case PowerUpSingleUse.Cutlas: return Localization.instance.Get("EncyclopediaCutlass");
		}
		// A power-up outside the three cases gets an empty title. The other getters likewise give
		// an empty string or 0.
		return string.Empty;
	}

	public string GetDescription() {
		switch(powerUp) {
			case PowerUpSingleUse.AreaSkip: return Localization.instance.Get("EncyclopediaAreaSkipDescription");
			case PowerUpSingleUse.ScoreBonus: return Localization.instance.Get("EncyclopediaScoreBonusDescription");
			case PowerUpSingleUse.Cutlas: return Localization.instance.Get("EncyclopediaCutlassDescription");
		}
		return string.Empty;
	}

	public int GetAmountValue() {
		switch(powerUp) {
			case PowerUpSingleUse.AreaSkip: return powerUpSingleUseModel.GetSingleUseAmount(PowerUpSingleUse.AreaSkip);
			case PowerUpSingleUse.ScoreBonus: return powerUpSingleUseModel.GetSingleUseAmount(PowerUpSingleUse.ScoreBonus);
			case PowerUpSingleUse.Cutlas: return powerUpSingleUseModel.GetSingleUseAmount(PowerUpSingleUse.Cutlas);
		}
		return 0;
	}
	
	public int GetCost() {
		switch(powerUp) {
			case PowerUpSingleUse.AreaSkip: return powerUpSingleUseModel.GetSingleUseCost(PowerUpSingleUse.AreaSkip);
			case PowerUpSingleUse.ScoreBonus: return powerUpSingleUseModel.GetSingleUseCost(PowerUpSingleUse.ScoreBonus);
			case PowerUpSingleUse.Cutlas: return powerUpSingleUseModel.GetSingleUseCost(PowerUpSingleUse.Cutlas);
		}
		return 0;
	}
}
