// Plays the Unity player's part.
using System;
using UnityEngine;

public static class Example {
	public static void Main(string[] args) {
		// Handlers are attached before the calls below because a result may be delivered while the
		// call is still running.
		AndroidInstagramManager.OnPostingCompleteAction += result => Console.WriteLine("Instagram: " + result);
		GooglePlayUtils.ActionAdvertisingIdLoaded += result => Console.WriteLine($"Advertising id: {result.id}, succeeded {result.IsSucceeded}, limit tracking {result.isLimitAdTrackingEnabled}");
		GooglePlayUtils.Instance.GetAdvertisingId();
		// With no arguments the message is empty, and args[0] is always the message.
		AndroidInstagramManager.Instance.Share(new Texture2D(64, 32), args.Length > 0 ? args[0] : "");

		GameObject panel = new("CrossPromotion");
		GameObject pic = new("Pic");
		panel.AddComponent<CrossPromotion>().Pic = pic;
		// Thirty steps of 0.1 seconds give three seconds of player time, and the scale is printed
		// after each step.
		for (int frame = 1; frame <= 30; frame++) {
			Time.Step(0.1f);
			Console.WriteLine($"Frame {frame}: Pic scale {pic.localScale.x:0.00}");
		}
		// This starts at 1 because args[0] is the message; each later argument names a method on
		// the panel's component, such as Cross_Store1 or CancelPromo.
		for (int i = 1; i < args.Length; i++) {
			panel.SendMessage(args[i]);
		}
		Console.WriteLine("Panel shown: " + panel.activeSelf);
	}
}
