/*
 * Hands image data and a message to the Java plug-in's InstagramPostImage; nothing returns.
 */
using UnityEngine;

public class AN_SocialSharingProxy {
	public static void InstagramPostImage(string data, string message) {
		new AndroidJavaClass("com.example.plugin.SocialSharing").CallStatic("InstagramPostImage", data, message);
	}
}
