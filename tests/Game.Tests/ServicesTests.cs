/*
 * Drives the ChartBoost, FlurryAds and Facebook wrappers and a version-logging button frame by
 * frame through PlayerLoop. It checks their callbacks, their log lines and the calls recorded in
 * Native.FacebookService.calls. Each test calls PlayerLoop.Reset first, and most also call it at
 * the end, so objects and deferred work left by another test do not run in its frames.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class ServicesTests
	{
		[Fact]
		public void InterstitialCachedAfterTheFirstFramesThenShownOnce()
		{
			PlayerLoop.Reset();
			using LogCapture logs = new LogCapture();
			List<string> cached = new List<string>();
			List<string> closed = new List<string>();
			Zenmetor.ChartBoost.ChartBoost.onCachingInterstitial = location => cached.Add(location);
			Zenmetor.ChartBoost.ChartBoost.onClosingInterstitial = location => closed.Add(location);
			Zenmetor.ChartBoost.ChartBoost.Init("app", "signature", "Menu");
			// Nothing is cached before any frame runs, so this first show only logs a miss.
			Zenmetor.ChartBoost.ChartBoost.ShowInterstitial("Menu");
			Assert.Contains("ChartBoost: No interstitial cached for location \"Menu\"", logs);

			// Three frames are enough for Init's location "Menu" and then "Default" to be cached,
			// in that order.
			for (int i = 0; i < 3; i++) PlayerLoop.Frame();
			Assert.Equal(new[] { "Menu", "Default" }, cached);
			// With Menu cached, the show completes on the next frame and reports the close with
			// its location.
			Zenmetor.ChartBoost.ChartBoost.ShowInterstitial("Menu");
			PlayerLoop.Frame();
			Assert.Equal(new[] { "Menu" }, closed);
			Assert.Contains("[ads] show interstitial Menu", logs);
			Zenmetor.ChartBoost.ChartBoost.ShowMoreApps();
			Assert.Contains("[ads] show more apps", logs);

			int asked = 0;
			// The callback only counts requests. With 2 as the third argument, three identical
			// "Shop" requests over four frames reach it just twice.
			Zenmetor.ChartBoost.Utils.CacheRequestor requestor = new Zenmetor.ChartBoost.Utils.CacheRequestor(location => asked++, null, 2, 300);
			for (int i = 0; i < 3; i++) requestor.AddRequest(new Zenmetor.ChartBoost.Utils.InterstitialCacheRequest("Shop"));
			for (int i = 0; i < 4; i++) PlayerLoop.Frame();
			Assert.Equal(2, asked);
			PlayerLoop.Reset();
		}

		[Fact]
		public void VideoAdFetchedThenShowStartsRewardsAndFinishes()
		{
			PlayerLoop.Reset();
			List<string> events = new List<string>();
			Zenmetor.FlurryAds.FlurryAds.onStarted += () => events.Add("started");
			Zenmetor.FlurryAds.FlurryAds.onReward += amount => events.Add("reward " + amount);
			Zenmetor.FlurryAds.FlurryAds.onFinished += () => events.Add("finished");
			// The 25 passed here is the amount the reward event later reports, and one frame lets
			// the ad be fetched before Show.
			Zenmetor.FlurryAds.FlurryAds.Init("key", "rewarded", 25);
			PlayerLoop.Frame();
			Zenmetor.FlurryAds.FlurryAds.Show();
			// A single frame after Show fires all three events, in start, reward and finish order.
			PlayerLoop.Frame();
			Assert.Equal(new[] { "started", "reward 25", "finished" }, events);
			PlayerLoop.Reset();
		}

		[Fact]
		public void DeferredWallPostRunsAfterLoginAndARefusedLoginReportsFailed()
		{
			PlayerLoop.Reset();
			// refuseLogin is static and shared, so it is set explicitly here and restored at the
			// end.
			Native.FacebookService.refuseLogin = false;
			// The post waits for a login, so it must not appear until frames have run.
			Zenmetor.Facebook.PostMessageToWall("hello");
			Assert.DoesNotContain("post message hello", Native.FacebookService.calls);
			for (int i = 0; i < 3; i++) PlayerLoop.Frame();
			Assert.Contains("post message hello", Native.FacebookService.calls);
			Assert.NotNull(Zenmetor.Facebook.UserID);

			Zenmetor.Facebook.Logout();
			Native.FacebookService.refuseLogin = true;
			List<string> answer = new List<string>();
			// With login refused the callback is still called, with "Failed" as the name, and no
			// user ID is kept.
			Zenmetor.Facebook.GetUserInfo((name, firstName) => answer.Add(name));
			for (int i = 0; i < 3; i++) PlayerLoop.Frame();
			Assert.Equal(new[] { "Failed" }, answer);
			Assert.Null(Zenmetor.Facebook.UserID);
			Native.FacebookService.refuseLogin = false;
			PlayerLoop.Reset();
		}

		[Fact]
		public void VersionButtonLogsTheAppVersion()
		{
			PlayerLoop.Reset();
			using LogCapture logs = new LogCapture();
			new GameObject("dev panel").AddComponent<TestAppVersion>();
			// The click is set for one frame only and then cleared, so later frames do not press
			// the button again.
			GUI.click = new Vector2(20, 20);
			PlayerLoop.Frame();
			GUI.click = null;
			Assert.Contains("AppVersion = " + Native.Device.GetCurrentVersionString(), logs);
			Assert.Contains("BuildVersion = " + Native.Device.GetCurrentBuildString(), logs);
		}
	}
}
