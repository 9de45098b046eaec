using IoC;
using UnityEngine;

public class IAdsIOS : IInitialize, IBannerAd {
	public IAdsIOS() {}

    /// <summary>
    /// The banner is created once at injection and destroyed on every scene change.
    /// </summary>
    public void OnInject() {
        AdBinding.createAdBanner(true);
        Messenger.AddListener("SCENE_CHANGE", DestroyBanner);
    }

    public void StartAdBanner() {
        AdBinding.displayAdBanner();
    }

	public void StopAdBanner() {
        AdBinding.hideBanner();
    }

    private void DestroyBanner() {
        AdBinding.destroyAdBanner();
    }
}
