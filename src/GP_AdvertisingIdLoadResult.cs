/// <summary>
/// Holds the outcome of loading the advertising id; the constructor sets only the success flag.
/// </summary>
public class GP_AdvertisingIdLoadResult {
	public bool IsSucceeded;
	public string id;
	public bool isLimitAdTrackingEnabled;

	public GP_AdvertisingIdLoadResult(bool IsResultSucceeded) {
		IsSucceeded = IsResultSucceeded;
	}
}
