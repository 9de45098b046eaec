/// <summary>
/// The player's coin balance, raised by IncreaseUserCoinAmount and spent by payments.
/// </summary>
public class CoinsModel {
	public int coins;

	public void IncreaseUserCoinAmount(int amount) {
		coins += amount;
	}
}
