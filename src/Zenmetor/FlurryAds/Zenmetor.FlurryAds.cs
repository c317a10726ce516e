using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Zenmetor.Logging.Internal;
using LoggerUtil = Zenmetor.Logging.Internal.Logger;
using RuntimeDataProtection = Zenmetor.RuntimeDataProtection;
using UnityEngine;

namespace Zenmetor.FlurryAds
{
    //## exclude cpp
    //## exclude apple

    public static class FlurryAds
    {
        class Logger : LoggerSingleton<Logger> { }

        const string GAME_OBJECT_NAME = "FlurryAdsFetcher";

        static RuntimeDataProtection.Encrypted<uint> _rewardAmount;
        static bool _isInitialized = false;

        public static event Action onStarted     = delegate { };
        public static event Action onFinished    = delegate { };
        public static event Action<uint> onReward = delegate { };

        public static void Init(string apiKey, string adSpaceName, uint rewardAmount)
        {
            MasterLoggerReadOnly.IsEnabled = false;

            if (_isInitialized)
            {
                return;
            }

            _isInitialized = true;

            var eventListener = new GameObject(GAME_OBJECT_NAME);

            _rewardAmount = rewardAmount;
            UnityEngine.Object.DontDestroyOnLoad(eventListener);

            platform.Initialize(apiKey, adSpaceName);

            MonoBehaviour fetcher = eventListener.AddComponent<FlurryAdsFetcher>();
            (fetcher as FlurryAdsFetcher).onFetch += OnFetch;
        }

        public static void Show()
        {
            platform.Show();
        }

        public static void SetUserID(string userId)
        {
            platform.SetUserID(userId);
        }

        [MonoPInvokeCallback(typeof(Action))]
        static void OnFetch()
        {
            platform.FetchAd();
        }

        static class platform
        {
            const string DLLIMPORT_NAME = "__Internal";

            delegate void ViewOpenedCallback();
            delegate void ViewClosedCallback();
            delegate void RewardReceivedCallback();

            // Held for as long as the native side may call them back, so they are never collected.
            static readonly ViewOpenedCallback _viewOpened = ViewOpened;
            static readonly ViewClosedCallback _viewClosed = ViewClosed;
            static readonly RewardReceivedCallback _rewardReceived = RewardReceived;

#if UNITY_IOS
            [DllImport(DLLIMPORT_NAME, CharSet = CharSet.Ansi)]
            static extern void FlurryAds_initialize(string apiKey, string adSpaceName);

            [DllImport(DLLIMPORT_NAME)]
            static extern bool FlurryAds_isAvailable();

            [DllImport(DLLIMPORT_NAME)]
            static extern bool FlurryAds_setUserID(string userId);

            [DllImport(DLLIMPORT_NAME)]
            static extern void FlurryAds_show();

            [DllImport(DLLIMPORT_NAME)]
            static extern void FlurryAds_fetchAd();

            [DllImport(DLLIMPORT_NAME)]
            static extern void FlurryAds_setCallbacks(ViewOpenedCallback callback, ViewClosedCallback callback2, RewardReceivedCallback callback3);
#else
            static void FlurryAds_initialize(string apiKey, string adSpaceName) { Native.FlurryService.Initialize(apiKey, adSpaceName); }

            static bool FlurryAds_setUserID(string userId) { return Native.FlurryService.SetUserID(userId); }

            static void FlurryAds_show() { Native.FlurryService.Show(); }

            static void FlurryAds_fetchAd() { Native.FlurryService.FetchAd(); }

            static void FlurryAds_setCallbacks(ViewOpenedCallback callback, ViewClosedCallback callback2, RewardReceivedCallback callback3)
            {
                Native.FlurryService.SetCallbacks(new Action(callback), new Action(callback2), new Action(callback3));
            }
#endif

            public static void Initialize(string apiKey, string adSpaceName)
            {
                FlurryAds_initialize(apiKey, adSpaceName);
                FlurryAds_setCallbacks(_viewOpened, _viewClosed, _rewardReceived);
            }

            public static void SetUserID(string userId)
            {
                FlurryAds_setUserID(userId);
            }

            public static void Show()
            {
                FlurryAds_show();
            }

            public static void FetchAd()
            {
                FlurryAds_fetchAd();
            }

            [MonoPInvokeCallback(typeof(ViewOpenedCallback))]
            static void ViewOpened()
            {
                onStarted();
            }

            [MonoPInvokeCallback(typeof(ViewClosedCallback))]
            static void ViewClosed()
            {
                onFinished();
            }

            [MonoPInvokeCallback(typeof(RewardReceivedCallback))]
            static void RewardReceived()
            {
                Logger.Log("Reward received!");

                onReward(_rewardAmount);
            }
        }

        //## exclude dLight
        //## exclude rlStandard
        //## exclude rlAppStore
        #region DEVELOPMENT_ONLY

        class MonoPInvokeCallbackAttribute : Attribute
        {
            public MonoPInvokeCallbackAttribute(Type t)
            {
            }
        }

        #endregion
        //## endif
    }

    //## exclude dLight
    //## exclude rlStandard
    //## exclude rlAppStore
	#region DEVELOPMENT_ONLY
    public class FlurryAdsFetcher : MonoBehaviour
    {
        private float COROUTINE_SLEEP_INTERVAL;

        public event Action onFetch;

        // an ad is fetched once the fetcher has started
        private void Start()
        {
            if (onFetch != null)
            {
                onFetch();
            }
        }
    }
    #endregion
    //## endif
}
