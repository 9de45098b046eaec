public interface IPermanentDataService {
	/// <summary>
	/// When false, the tests expect no interstitial and no banner to be shown.
	/// </summary>
	bool displayAdverts { get; }
}
