// Stand-ins for the game's native service plug-ins: the interstitial ad service (ChartBoost), the video ad service
// (Flurry) and the Facebook sign-in service. They keep what they are given, log each call, and answer through
// the callbacks the game registered, on the main thread in the next frame, as the native plug-ins do.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Native
{
	/// <summary>Delivers the services' answers on the main thread, one frame after the call.</summary>
	public class ServiceCallbacks : MonoBehaviour
	{
		static ServiceCallbacks host;
		readonly List<Action> pending = new List<Action>();

		public static void Post(Action answer)
		{
			if (host == null)
			{
				host = new GameObject("ServiceCallbacks").AddComponent<ServiceCallbacks>();
				DontDestroyOnLoad(host.gameObject);
			}
			host.pending.Add(answer);
		}

		void Update()
		{
			Action[] answers = pending.ToArray();
			pending.Clear();
			foreach (Action answer in answers) answer();
		}
	}

	/// <summary>Interstitials cached per location and a more-apps page (cached when initialised); each cached one is shown once.</summary>
	public static class ChartBoostService
	{
		static Action<string> onCacheInterstitial, onCloseInterstitial;
		static Action onCacheMoreApps, onCloseMoreApps;
		static readonly HashSet<string> cached = new HashSet<string>();
		static bool moreAppsCached;

		public static void Initialize(string appId, Action<string> dismissInterstitial, Action<string> cacheInterstitial, Action<string, int> failToLoadInterstitial,
			Action<string> closeInterstitial, Action dismissMoreApps, Action cacheMoreApps, Action<int> failToLoadMoreApps, Action closeMoreApps)
		{
			Debug.Log("[ads] initialize " + appId);
			onCacheInterstitial = cacheInterstitial;
			onCloseInterstitial = closeInterstitial;
			onCacheMoreApps = cacheMoreApps;
			onCloseMoreApps = closeMoreApps;
			cached.Clear();
			moreAppsCached = false;
			CacheMoreApps();
		}

		public static void CacheInterstitial(string location)
		{
			Debug.Log("[ads] cache interstitial " + location);
			ServiceCallbacks.Post(() => { cached.Add(location); onCacheInterstitial(location); });
		}

		public static bool HasCachedInterstitial(string location) { return cached.Contains(location); }

		public static void ShowInterstitial(string location)
		{
			Debug.Log("[ads] show interstitial " + location);
			cached.Remove(location);
			ServiceCallbacks.Post(() => onCloseInterstitial(location));
		}

		public static void CacheMoreApps()
		{
			Debug.Log("[ads] cache more apps");
			ServiceCallbacks.Post(() => { moreAppsCached = true; onCacheMoreApps(); });
		}

		public static bool HasCachedMoreApps() { return moreAppsCached; }

		public static void ShowMoreApps()
		{
			Debug.Log("[ads] show more apps");
			moreAppsCached = false;
			ServiceCallbacks.Post(() => onCloseMoreApps());
		}
	}

	/// <summary>Video ads: a fetched ad plays once, opening, rewarding and closing through the callbacks.</summary>
	public static class FlurryService
	{
		static Action onOpened, onClosed, onReward;
		static bool available;
		public static string userId;

		public static void Initialize(string apiKey, string adSpaceName) { Debug.Log("[video ads] initialize " + adSpaceName); available = false; }

		public static void SetCallbacks(Action opened, Action closed, Action reward) { onOpened = opened; onClosed = closed; onReward = reward; }

		public static bool SetUserID(string id) { userId = id; Debug.Log("[video ads] user " + id); return true; }

		public static void FetchAd() { Debug.Log("[video ads] fetch"); available = true; }

		public static void Show()
		{
			Debug.Log("[video ads] show" + (available ? "" : ": no ad fetched"));
			if (!available) return;
			available = false;
			ServiceCallbacks.Post(() => { onOpened(); onReward(); onClosed(); });
		}
	}

	/// <summary>Facebook sign-in: logs this machine's user in (unless told to refuse) and records what the game posts.</summary>
	public static class FacebookService
	{
		static Action<bool, string> onLogin;
		static Action<bool, ulong, string, string> onUserInfo;
		public static bool refuseLogin;
		public static bool loggedIn;
		public static readonly List<string> calls = new List<string>();

		public static void Initialize(Action<bool, string> login, Action<bool, ulong, string, string> userInfo) { onLogin = login; onUserInfo = userInfo; }

		static void Call(string call) { calls.Add(call); Debug.Log("[facebook] " + call); }

		public static void Login(string permissions)
		{
			Call("login " + permissions);
			bool success = !refuseLogin;
			loggedIn = success;
			ServiceCallbacks.Post(() => onLogin(success, success ? Guid.NewGuid().ToString("N") : null));
		}

		public static void Logout() { Call("logout"); loggedIn = false; }

		public static void RequestUserInfo()
		{
			Call("user info");
			string name = Environment.UserName;
			ServiceCallbacks.Post(() => onUserInfo(loggedIn, loggedIn ? BitConverter.ToUInt32(System.Security.Cryptography.SHA256.HashData(System.Text.Encoding.UTF8.GetBytes(name)), 0) : 0, loggedIn ? name : null, loggedIn ? name : null));
		}

		public static void PostMessageToFeed(string message) { Call("post message " + message); }

		public static void PostLinkToFeed(string link, string picture, string name, string caption, string description) { Call("post link " + link); }

		public static void AppRequestToFriends(string requestText, string notificationText) { Call("request to friends " + requestText); }

		public static void PublishScore(int score) { Call("publish score " + score); }

		public static void LogIAP(float price, string currencyCode) { Call("purchase " + price + " " + currencyCode); }
	}
}
