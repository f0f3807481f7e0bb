/*
 * Asks a native proxy for the device's advertising identifier, then parses the pipe-separated
 * reply into a result object and passes it to every subscriber of the static action; the object
 * persists across scene loads.
 */
using System;
using UnityEngine;
using SA.Pattern;

public class GooglePlayUtils : Singleton<GooglePlayUtils> {
	/// <summary>
	/// Starts as an empty delegate so invoking it with no subscribers does not throw.
	/// </summary>
	public static Action<GP_AdvertisingIdLoadResult> ActionAdvertisingIdLoaded = delegate { };					

	//--------------------------------------
	//  INITIALIZATION
	//--------------------------------------	

	void Awake() {
		DontDestroyOnLoad(gameObject);
	}
	
	//--------------------------------------
	//  PUBLIC METHODS
	//--------------------------------------


	
	/// <summary>
	/// Retrieves the advertising identifier google.
	/// </summary>
	public void GetAdvertisingId() {
		AN_GooglePlayUtilsProxy.GetAdvertisingId();
	}
	

	//--------------------------------------
	//  EVENTS
	//--------------------------------------

	void OnAdvertisingIdLoaded(string data) {
		// Expects "id|flag"; for example, "abc|true" gives id "abc" and limit tracking on.
		string[] info = data.Split('|');
		string adId = info[0];
		bool isLimitAdTrackingEnabled = Convert.ToBoolean(info[1]);
		
		GP_AdvertisingIdLoadResult result;
		// An empty id produces a failed result whose id and flag stay unset.
		if(adId != null && adId.Length > 0) {
			result = new GP_AdvertisingIdLoadResult(true);
			result.id = adId;
			result.isLimitAdTrackingEnabled = isLimitAdTrackingEnabled;
			
		} else {
			result = new GP_AdvertisingIdLoadResult (false);
		}
		
		
		ActionAdvertisingIdLoaded(result);
	}
	
}
