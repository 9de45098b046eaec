/*
 * Stops the banner advert if a banner implementation was injected, regardless of the adverts
 * setting.
 */
using Command;
using IoC;
using UnityEngine;

public class HideBannerAdCommand : ICommand  {
	[Inject]
	public IBannerAd advert { private get; set; }

	public void Execute() {
		if(advert != null) { advert.StopAdBanner(); }
	}
}
