/*
 * Listens for MAKE_PAYMENT and pays from the player's coins. With enough coins it deducts the
 * amount, shows a localized success alert if asked, and broadcasts the details' callback message
 * with their data; otherwise it runs the up-sell command for lacking premium currency.
 */
using Command;
using IoC;

public class InternalPaymentController : IInitialize {
	[Inject]
	public ICommandFactory commandFactory { private get; set; }

	[Inject]
	public PaymentModel paymentModel { private get; set; }

	[Inject]
	public CoinsModel coinsModel { private get; set; }

	[Inject]
	public IShowAlert showAlert { private get; set; }

	public void OnInject() {
		Messenger.AddListener<InternalPaymentDetails>("MAKE_PAYMENT", MakePayment);
	}

	/// <summary>
	/// Coins that don't cover the amount spend nothing and end in the up-sell.
	/// </summary>
	private void MakePayment(InternalPaymentDetails paymentDetails) {
		// Set before the check and cleared only on success, so a refused payment leaves it true.
		paymentModel.paymentInProgress = true;
		if(coinsModel.coins < paymentDetails.paymentAmount) {
			commandFactory.Build<NotEnoughPremiumCurrencyUpSellCommand>().Execute();
			return;
		}
		coinsModel.coins -= paymentDetails.paymentAmount;
		paymentModel.paymentInProgress = false;
		if(paymentDetails.showSuccessfulAlert) {
			string[] buttons = {Localization.instance.Get("ok")};
			showAlert.Alert(Localization.instance.Get("purchaseSuccessTitle"), Localization.instance.Get("purchaseSuccessBody"), buttons, null);
		}
		Messenger.Broadcast(paymentDetails.callbackMessage, paymentDetails.data);
	}
}
