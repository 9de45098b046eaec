/*
 * On injection, builds one command per advertising message through the injected command factory
 * and subscribes that command's Execute to the message. A broadcast such as "WATCH_VIDEO" then
 * runs its command. commandFactory must already be injected when OnInject runs, since
 * BuildCommands uses it straight away.
 */
using IoC;
using Command;

public class AdvertController : IInitialize {
	public AdvertController() {}

	[Inject]
	public ICommandFactory commandFactory { private get; set; }

	public void OnInject() {
		BuildCommands();
	}

	private void BuildCommands() {
		ICommand chartBoostCommand = commandFactory.Build<ChartBoostCommand>();
		// The key is used exactly as spelled here, so broadcasters must send the same string for
		// this command to run.
		Messenger.AddListener("INTERSTITAL", new Callback(chartBoostCommand.Execute));

		ICommand watchVideoCommand = commandFactory.Build<WatchVideoCommand>();
		Messenger.AddListener("WATCH_VIDEO", new Callback(watchVideoCommand.Execute));

		ICommand watchVideoCompleteCommand = commandFactory.Build<WatchVideoCompleteCommand>();
		Messenger.AddListener("WATCH_VIDEO_COMPLETE", new Callback(watchVideoCompleteCommand.Execute));

		ICommand noVideoAvailableCommand = commandFactory.Build<NoVideoAvailableCommand>();
		Messenger.AddListener("NO_AVAILABLE_VIDEOS", new Callback(noVideoAvailableCommand.Execute));

		ICommand displayBannerAdCommand = commandFactory.Build<DisplayBannerAdCommand>();
		Messenger.AddListener("DISPLAY_BANNER_AD", new Callback(displayBannerAdCommand.Execute));

		ICommand hideBannerAdCommand = commandFactory.Build<HideBannerAdCommand>();
		Messenger.AddListener("HIDE_BANNER_AD", new Callback(hideBannerAdCommand.Execute));
	}
}
