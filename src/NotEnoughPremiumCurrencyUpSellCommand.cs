/*
 * Clears the payment-in-progress flag, then broadcasts the message for the not-enough-rubies
 * screen.
 */
using Command;
using IoC;

public class NotEnoughPremiumCurrencyUpSellCommand : ICommand {

    [Inject]
    public PaymentModel paymentModel { private get; set;}

	public void Execute() {
        paymentModel.paymentInProgress = false;
        Messenger.Broadcast("NOT_ENOUGH_RUBIES_SCREEN");
	}
}
