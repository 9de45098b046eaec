/*
 * Starts playing a video advert through the injected watch-video service.
 */
using Command;
using IoC;
using UnityEngine;

public class WatchVideoCommand : ICommand  {
	[Inject]
	public IWatchVideoAdvert watchVideoAdvert { private get; set; }

	public void Execute() {
		watchVideoAdvert.PlayVideo();
	}	
}
