public interface IPopUpAdvert {
	/// <summary>
	/// GameContext binds this interface to InterstitialNetwork.
	/// </summary>
	void ShowInterstitial();
}
