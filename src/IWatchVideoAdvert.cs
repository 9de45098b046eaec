public interface IWatchVideoAdvert {
	/// <summary>
	/// GameContext binds this interface to VideoNetwork.
	/// </summary>
	void PlayVideo();
}
