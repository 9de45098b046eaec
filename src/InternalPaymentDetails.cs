/// <summary>
/// What a payment costs and what to broadcast once it succeeds.
/// </summary>
public class InternalPaymentDetails {
	public InternalPaymentType paymentType;
	public int paymentAmount;
	public string callbackMessage;
	public bool showSuccessfulAlert;
	public object data;
}
