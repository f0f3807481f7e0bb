/*
 * Asks the Java plug-in's static GetAdvertisingId; nothing comes back here.
 */
using UnityEngine;

public class AN_GooglePlayUtilsProxy {
	public static void GetAdvertisingId() {
		new AndroidJavaClass("com.example.plugin.GooglePlayUtils").CallStatic("GetAdvertisingId");
	}
}
