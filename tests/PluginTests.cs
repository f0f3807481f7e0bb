/*
 * Each fact registers a handler, calls into the plug-in through the stubbed engine, and asserts on
 * what arrived during that call, with environment variables setting what the Java side reports.
 * The object registry, Time.Tasks and the singletons are static, so objects and tasks from earlier
 * facts persist into later ones.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class PluginTests {
	[Fact]
	public void SharePostsTheMessage() {
		string folder = Directory.CreateTempSubdirectory().FullName;
		// With INSTAGRAM_DIR set, the stub writes post.png and post.txt there and reports
		// OnPostSuccess; without it, the stub reports OnPostFailed.
		Environment.SetEnvironmentVariable("INSTAGRAM_DIR", folder);
		InstagramPostResult? result = null;
		AndroidInstagramManager.OnPostingCompleteAction += posted => result = posted;
		AndroidInstagramManager.Instance.Share(new Texture2D(4, 2), "hi");
		Assert.Equal(InstagramPostResult.RESULT_OK, result);
		Assert.Equal("hi", File.ReadAllText(folder + "/post.txt"));
	}

	[Fact]
	public void AdvertisingIdCarriesTheDevicesId() {
		// The stub replies "ad-7|false" to the object named GooglePlayUtils, which is the id
		// followed by a flag.
		Environment.SetEnvironmentVariable("ADVERTISING_ID", "ad-7");
		GP_AdvertisingIdLoadResult result = null;
		GooglePlayUtils.ActionAdvertisingIdLoaded += loaded => result = loaded;
		GooglePlayUtils.Instance.GetAdvertisingId();
		Assert.True(result.IsSucceeded);
		Assert.Equal("ad-7", result.id);
	}

	[Fact]
	public void PromotionPulsesOpensStoreAndCloses() {
		GameObject panel = new("Panel");
		GameObject pic = new("Pic");
		panel.AddComponent<CrossPromotion>().Pic = pic;
		// Twenty steps of 0.1 seconds make two seconds of player time.
		for (int frame = 0; frame < 20; frame++) {
			Time.Step(0.1f);
		}
		Assert.Equal(0.3f, pic.localScale.x, 0.01f);
		StringWriter output = new();
		// Capturing the console catches the stub's OpenURL print; the original writer is not
		// restored afterwards.
		Console.SetOut(output);
		panel.SendMessage("Cross_Store1");
		Assert.Contains("promogame2", output.ToString());
		panel.SendMessage("CancelPromo");
		Assert.False(panel.activeSelf);
	}
}
