/*
 * Counts the owned single-use power-ups and gives their costs; on a purchase message it adds one
 * to that power-up and broadcasts the increase.
 */
using IoC;

/// <summary>
/// Owned amounts and coin costs, indexed by PowerUpSingleUse.
/// </summary>
public class PowerUpSingleUseModel : IInitialize {
	private int[] amounts = new int[3];
	/// <summary>
	/// Cutlas costs 40, since its value 2 picks the third cost.
	/// </summary>
	private int[] costs = { 20, 30, 40 };

	public void OnInject() {
		Messenger.AddListener<PowerUpSingleUse>("POWER_UP_SINGLE_USE_PURCHASED", PowerUpPurchased);
	}

	public int GetSingleUseAmount(PowerUpSingleUse powerUp) { return amounts[(int)powerUp]; }

	public int GetSingleUseCost(PowerUpSingleUse powerUp) { return costs[(int)powerUp]; }

	private void PowerUpPurchased(PowerUpSingleUse powerUp) {
		amounts[(int)powerUp]++;
		Messenger.Broadcast("POWER_UP_SINGLE_USE_INCREASE", powerUp);
	}
}
