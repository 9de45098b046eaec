/*
 * Runs once the scene's objects are set: binds each interface to a class, hands the screen, pistol
 * and server address to the shared models, and makes the controllers and models that listen for
 * messages. Then it builds and executes a weekly challenge command. The container makes each class
 * once, so later injections get these same instances.
 */
using Backend;
using Backend.Shared.Network;
using Backend.Shared.Network.SendMessage;
using Command;
using IoC;
using Services.PermanentData;
using UnityEngine;

/// <summary>
/// The start: binds the interfaces, makes the listeners and hands the scene's objects to the models.
/// </summary>
public class GameContext : MonoBehaviour {
	public static Container container;

	public GameObject buyPowerUpScreen;
	public GameObject playerInGamePistol;
	public string serverUrl;

	private void Awake() {
		container = new Container();
		container.Bind<ICommandFactory, CommandFactory>();
		container.Bind<IPermanentDataService, PlayerPrefsAmazon>();
		container.Bind<IBannerAd, IAdsIOS>();
		container.Bind<IPopUpAdvert, InterstitialNetwork>();
		container.Bind<IWatchVideoAdvert, VideoNetwork>();
		container.Bind<IShowAlert, NativeAlert>();
		container.Bind<IPlayerProjectileFactory, PlayerProjectileFactory>();
		container.Bind<IBackend, BackendService>();
		container.Bind<ISendMessage, HttpSendMessage>();

		container.Get<ScreenModel>().buyPowerUpScreen = buyPowerUpScreen;
		container.Get<PlayerModel>().playerInGamePistol = playerInGamePistol;
		// ISendMessage resolves to this same instance, since a bound interface is cached under its
		// class.
		container.Get<HttpSendMessage>().serverUrl = serverUrl;

		container.Get<AdvertController>();
		container.Get<BuyPowerUpScreenPresentation>();
		container.Get<PowerUpSingleUseModel>();
		container.Get<InternalPaymentController>();

		container.Get<ICommandFactory>().Build<WeeklyChallengeRemainingTimeCommand>().Execute();
	}
}
