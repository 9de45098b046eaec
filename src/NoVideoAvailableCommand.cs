/*
 * Shows a localized alert with a single OK button. The title uses the watch-video text and the
 * body the purchase-fail text, and null is passed as the last argument.
 */
using Command;
using IoC;
using UnityEngine;

public class NoVideoAvailableCommand : ICommand  {
	[Inject]
	public IShowAlert showAlert { private get; set; }
	
	public void Execute() {
		string[] buttons = {Localization.instance.Get("ok")};
		string alertTitle = Localization.instance.Get("getFreeCoinsWatchVideo");
		string alertMessage = Localization.instance.Get("purchaseFailBody");
		showAlert.Alert(alertTitle, alertMessage, buttons, null);
	}	
}
