/*
 * Static bridge to the native Chartboost plugin that is linked into the app binary through the
 * "__Internal" import name; it shows interstitials per location and a more-apps page. Init
 * registers static handlers with the native side once, creates a CacheRequestor configured with 10
 * requests per 300 seconds, and queues interstitial caching for the given locations plus
 * "Default". When the native side reports a failed load, the matching cache request is added
 * again, so the cache is retried. Cache and close events are forwarded to the public static Action
 * fields when these are set, and dismiss events are ignored.
 */
using System.Runtime.InteropServices;
using UnityEngine;
using Zenmetor.ChartBoost.Utils;

namespace Zenmetor.ChartBoost {
    public class ChartBoost {
        const string DLLIMPORT_NAME = "__Internal";

        /// <summary>
        /// These listeners are optional: every handler checks for null before calling one, so they
        /// can be left unset.
        /// </summary>
        public static System.Action onCachingMoreApps;
        public static System.Action<string> onCachingInterstitial = null;
        public static System.Action<string> onClosingInterstitial;
        public static System.Action onClosingMoreApps;

        private static CacheRequestor _cacheRequestor;
        private static bool _isInitialized = false;

        // Held for as long as the native side may call them back, so they are never collected.
        private static readonly System.Action<string> _didDismissInterstitial = DidDismissInterstitial;
        private static readonly System.Action<string> _didCacheInterstitial = DidCacheInterstitial;
        private static readonly System.Action<string,int> _didFailToLoadInterstitial = DidFailToLoadInterstitial;
        private static readonly System.Action<string> _didCloseInterstitial = DidCloseInterstitial;
        private static readonly System.Action _didDismissMoreApps = DidDismissMoreApps;
        private static readonly System.Action _didCacheMoreApps = DidCacheMoreApps;
        private static readonly System.Action<int> _didFailToLoadMoreApps = DidFailToLoadMoreApps;
        private static readonly System.Action _didCloseMoreApps = DidCloseMoreApps;

#if UNITY_IOS
        /// <summary>
        /// The eight callbacks must be passed in exactly this order, the four interstitial events
        /// first and then the four more-apps events.
        /// </summary>
        [DllImport(DLLIMPORT_NAME)]
        private static extern void ChartBoost_initialize(string appId, string appSignature,
            System.Action<string> dismissInterstitialCallback,
            System.Action<string> cacheInterstitialCallback,
            System.Action<string,int> failToLoadInterstitialCallback,
           	System.Action<string> closeInterstitialCallback,
            System.Action dismissMoreAppsCallback,
            System.Action cacheMoreAppsCallback,
            System.Action<int> failToLoadMoreAppsCallback,
            System.Action closeMoreAppsCallback
        );

        [DllImport(DLLIMPORT_NAME)]
        private static extern void ChartBoost_cacheInterstitial(string location);
        
        [DllImport(DLLIMPORT_NAME)]
        private static extern bool ChartBoost_hasCachedInterstitial(string location);
        
        [DllImport(DLLIMPORT_NAME)]
        private static extern void ChartBoost_showNamedInterstitial(string location);
        
        [DllImport(DLLIMPORT_NAME)]
        private static extern void ChartBoost_cacheMoreApps();
        
        [DllImport(DLLIMPORT_NAME)]
        private static extern bool ChartBoost_hasCachedMoreApps();
        
        [DllImport(DLLIMPORT_NAME)]
        private static extern void ChartBoost_showMoreApps();
#else
        private static void ChartBoost_initialize(string appId, string appSignature,
            System.Action<string> dismissInterstitialCallback,
            System.Action<string> cacheInterstitialCallback,
            System.Action<string,int> failToLoadInterstitialCallback,
            System.Action<string> closeInterstitialCallback,
            System.Action dismissMoreAppsCallback,
            System.Action cacheMoreAppsCallback,
            System.Action<int> failToLoadMoreAppsCallback,
            System.Action closeMoreAppsCallback) {
            Native.ChartBoostService.Initialize(appId, dismissInterstitialCallback, cacheInterstitialCallback, failToLoadInterstitialCallback,
                closeInterstitialCallback, dismissMoreAppsCallback, cacheMoreAppsCallback, failToLoadMoreAppsCallback, closeMoreAppsCallback);
        }

        private static void ChartBoost_cacheInterstitial(string location) { Native.ChartBoostService.CacheInterstitial(location); }

        private static bool ChartBoost_hasCachedInterstitial(string location) { return Native.ChartBoostService.HasCachedInterstitial(location); }

        private static void ChartBoost_showNamedInterstitial(string location) { Native.ChartBoostService.ShowInterstitial(location); }

        private static void ChartBoost_cacheMoreApps() { Native.ChartBoostService.CacheMoreApps(); }

        private static bool ChartBoost_hasCachedMoreApps() { return Native.ChartBoostService.HasCachedMoreApps(); }

        private static void ChartBoost_showMoreApps() { Native.ChartBoostService.ShowMoreApps(); }
#endif
        

        [AOT.MonoPInvokeCallback(typeof(System.Action<string>))]
        private static void DidDismissInterstitial(string location) {

        }

        [AOT.MonoPInvokeCallback(typeof(System.Action<string>))]
        private static void DidCacheInterstitial(string location) {
            if (onCachingInterstitial != null) {
                onCachingInterstitial(location);
            }
        }

        /// <summary>
        /// errorInt is ignored: any load failure adds a new request for the same location to the
        /// CacheRequestor, which in turn calls CacheInterstitial again.
        /// </summary>
        [AOT.MonoPInvokeCallback(typeof(System.Action<string,int>))]
        private static void DidFailToLoadInterstitial(string location, int errorInt) {
            _cacheRequestor.AddRequest(new InterstitialCacheRequest(location));
        }

        [AOT.MonoPInvokeCallback(typeof(System.Action<string>))]
        private static void DidCloseInterstitial(string location) {
            if (onClosingInterstitial != null) {
                onClosingInterstitial(location);
            }
        }

        [AOT.MonoPInvokeCallback(typeof(System.Action))]
        private static void DidDismissMoreApps() {

        }

        [AOT.MonoPInvokeCallback(typeof(System.Action))]
        private static void DidCacheMoreApps() {
            if (onCachingMoreApps != null) {
                onCachingMoreApps();
            }
        }

        /// <summary>
        /// The more-apps page takes the same retry path, and its error code is also ignored.
        /// </summary>
        [AOT.MonoPInvokeCallback(typeof(System.Action<int>))]
        private static void DidFailToLoadMoreApps(int errorInt) {
            _cacheRequestor.AddRequest(new MoreAppsCacheRequest());
        }

        [AOT.MonoPInvokeCallback(typeof(System.Action))]
        private static void DidCloseMoreApps() {
            if (onClosingMoreApps != null) {
                onClosingMoreApps();
            }
        }

        /// <summary>
        /// Only the first call has any effect; _isInitialized is set at the very end, so if an
        /// earlier step throws, a later call runs the whole setup again.
        /// </summary>
        public static void Init(string appId, string appSignature, params string[] interstitialLocationsToCache) {
            if (_isInitialized) {
                return;
            }

            var gameObject = new GameObject("ChartBoostInitializer");
            gameObject.AddComponent(typeof(CoroutineHelper));

            ChartBoost_initialize(appId, appSignature,
                _didDismissInterstitial,
                _didCacheInterstitial,
                _didFailToLoadInterstitial,
                _didCloseInterstitial,
                _didDismissMoreApps,
                _didCacheMoreApps,
                _didFailToLoadMoreApps,
                _didCloseMoreApps);

            // initialize cache requestor
            _cacheRequestor = new CacheRequestor(CacheInterstitial, CacheMoreApps, 10, 300);

            // add requests for caching interstitials
            var locations = new System.Collections.Generic.List<string>(interstitialLocationsToCache);
            // "Default" is always added; if the caller already listed it, it is requested twice,
            // because each request is a separate object.
            locations.Add("Default");
            foreach (var location in locations) {
                _cacheRequestor.AddRequest(new InterstitialCacheRequest(location));
            }

            _cacheRequestor.Delay(10f);
            _isInitialized = true;
        }

        private static void CacheInterstitial(string location) {
            ChartBoost_cacheInterstitial(location);
        }

        /// <summary>
        /// Shows an interstitial only if one is already cached; otherwise it logs a message and
        /// returns without asking for a cache.
        /// </summary>
        public static void ShowInterstitial(string location) {
            if (ChartBoost_hasCachedInterstitial(location)) {
                ChartBoost_showNamedInterstitial(location);
            } else {
                Debug.Log("ChartBoost: No interstitial cached for location \"" + location + "\"");
            }
        }

        private static void CacheMoreApps() {
            ChartBoost_cacheMoreApps();
        }

        public static void ShowMoreApps() {
            if (ChartBoost_hasCachedMoreApps()) {
                ChartBoost_showMoreApps();
            } else {
                UnityEngine.Debug.Log("ChartBoost: No more apps cached.");
            }
        }
    }
}
