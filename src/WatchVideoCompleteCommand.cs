/*
 * Adds the free-coin amount set for watching a video, read from the free-currency model, to the
 * user's coins.
 */
using Command;
using IoC;
using UnityEngine;

public class WatchVideoCompleteCommand : ICommand  {
	[Inject]
	public FreeCurrencyModel freeCurrencyModel { private get; set; }

	[Inject]
	public CoinsModel coinsModel { private get; set; }

	public void Execute() {
		int freeCoinsAmount = freeCurrencyModel.GetFreeValue(FreeCoinsTypes.WatchVideo);
		coinsModel.IncreaseUserCoinAmount(freeCoinsAmount);
	}	
}
