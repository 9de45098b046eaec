/*
 * Shows an interstitial advert half a second after Execute. This happens only when adverts are
 * enabled, the menu has no new-in-update content flag set, and the tutorial is not playing.
 */
using System.Collections;
using Command;
using IoC;
using UnityEngine;

public class ChartBoostCommand : ICommand  {
	[Inject]
	public IPermanentDataService permanentDataService { private get; set; }

	[Inject]
	public IPopUpAdvert advert { private get; set; }

	[Inject]
	public MenuScreenModel menuScreenModel { private get; set; }

	[Inject]
	public TutorialModel tutorialModel { private get; set; }

	public void Execute() {
		if(permanentDataService.displayAdverts) {
			bool newContent = menuScreenModel.GetMenuButtonNewContent(MenuScreenButtonTypes.NewInUpdateV130);
			if(!newContent && !tutorialModel.playTutorial) { Coroutiner.StartCoroutine(ShowInterstitial()); }
		}
	}

	private IEnumerator ShowInterstitial() {
		// The 0.5 second wait runs on a coroutine, so Execute returns at once.
		yield return new WaitForSeconds(0.5f);
		advert.ShowInterstitial();
	}
}
