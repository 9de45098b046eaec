// Stand-in for the iAd plug-in's AdBinding: logs what becomes of the banner.
using UnityEngine;

public static class AdBinding {
	public static void createAdBanner(bool bannerOnBottom) { Debug.Log("Banner created"); }

	public static void displayAdBanner() { Debug.Log("Banner shown"); }

	public static void hideBanner() { Debug.Log("Banner hidden"); }

	public static void destroyAdBanner() { Debug.Log("Banner destroyed"); }
}
