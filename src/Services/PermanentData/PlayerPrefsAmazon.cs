/*
 * Loads the file data on injection. Save is overridden to write through SaveFile.
 */
using IoC;
using UnityEngine;

namespace Services.PermanentData {
	public class PlayerPrefsAmazon : SharedPlayerPrefs, IInitialize {
		public PlayerPrefsAmazon() {}
		
		public void OnInject() {
			GetFileData();
		}

		public override void Save() {
			SaveFile();
		}
	}
}
