// Stand-in for the iAd plug-in's AdBinding: logs what becomes of the banner; only a created banner shows.
using UnityEngine;

public static class AdBinding {
	private static bool created;

	public static void createAdBanner(bool bannerOnBottom) { created = true; Debug.Log("Banner created"); }

	public static void displayAdBanner() { if(created) { Debug.Log("Banner shown"); } }

	public static void hideBanner() { Debug.Log("Banner hidden"); }

	public static void destroyAdBanner() { created = false; Debug.Log("Banner destroyed"); }
}
