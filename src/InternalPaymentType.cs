/// <summary>
/// Currencies a payment can use; the only one is soft currency.
/// </summary>
public enum InternalPaymentType {
	SoftCurrency
}
