/*
 * Coins given per free-coins type: 20 for a watched video; a type missing from the dictionary
 * throws.
 */
using System.Collections.Generic;

public class FreeCurrencyModel {
	private Dictionary<FreeCoinsTypes, int> freeValues = new Dictionary<FreeCoinsTypes, int> { { FreeCoinsTypes.WatchVideo, 20 } };

	public int GetFreeValue(FreeCoinsTypes freeCoinsType) {
		return freeValues[freeCoinsType];
	}
}
