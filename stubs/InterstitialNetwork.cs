// Stand-in for the interstitial advert network: logs the interstitial it shows.
using UnityEngine;

public class InterstitialNetwork : IPopUpAdvert {
	public void ShowInterstitial() { Debug.Log("Interstitial shown"); }
}
