/// <summary>
/// Flags a payment that has begun and not yet succeeded.
/// </summary>
public class PaymentModel {
	public bool paymentInProgress;
}
