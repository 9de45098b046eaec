/*
 * Keeps the advert setting as True or False text in PlayerData.txt; subclasses decide when to read
 * and write it.
 */
using System.IO;
using UnityEngine;

namespace Services.PermanentData {
	public abstract class SharedPlayerPrefs : IPermanentDataService {
		private readonly string filePath = Path.Combine(Application.persistentDataPath, "PlayerData.txt");

		public bool displayAdverts { get; set; } = true;

		public abstract void Save();

		/// <summary>
		/// With no file yet, adverts stay on.
		/// </summary>
		protected void GetFileData() {
			// bool.Parse accepts only true or false, in any case, and throws on other text.
			if(File.Exists(filePath)) { displayAdverts = bool.Parse(File.ReadAllText(filePath)); }
		}

		protected void SaveFile() {
			File.WriteAllText(filePath, displayAdverts.ToString());
		}
	}
}
