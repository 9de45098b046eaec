/// <summary>
/// Ways to earn free coins; the only one is watching a video.
/// </summary>
public enum FreeCoinsTypes {
	WatchVideo
}
