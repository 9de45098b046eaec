// Stand-in for the rewarded video network: logs the video, then reports it watched, as the
// network's callback does.
using UnityEngine;

public class VideoNetwork : IWatchVideoAdvert {
	public void PlayVideo() {
		Debug.Log("Video played");
		Messenger.Broadcast("WATCH_VIDEO_COMPLETE");
	}
}
