/*
 * Starts the banner advert only when adverts are enabled and a banner implementation was injected;
 * otherwise it does nothing.
 */
using Command;
using IoC;
using UnityEngine;

public class DisplayBannerAdCommand : ICommand  {
	[Inject]
	public IPermanentDataService permanentDataService { private get; set; }

	[Inject]
	public IBannerAd advert { private get; set; }

	public void Execute() {
		if(permanentDataService.displayAdverts && advert != null) { advert.StartAdBanner(); }
	}
}
