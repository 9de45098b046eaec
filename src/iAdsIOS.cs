using IoC;
using UnityEngine;

public class IAdsIOS : IInitialize, IBannerAd {
	private bool bannerDestroyed;

	public IAdsIOS() {}

    /// <summary>
    /// The banner is created at injection, destroyed on every scene change and created again when next shown.
    /// </summary>
    public void OnInject() {
        AdBinding.createAdBanner(true);
        Messenger.AddListener("SCENE_CHANGE", DestroyBanner);
    }

    public void StartAdBanner() {
        if(bannerDestroyed) {
            AdBinding.createAdBanner(true);
            bannerDestroyed = false;
        }
        AdBinding.displayAdBanner();
    }

	public void StopAdBanner() {
        AdBinding.hideBanner();
    }

    private void DestroyBanner() {
        AdBinding.destroyAdBanner();
        bannerDestroyed = true;
    }
}
