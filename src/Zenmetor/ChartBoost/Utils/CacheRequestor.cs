/*
 * Turns cache requests into calls on the two actions passed to the constructor. AddRequest first
 * removes any queued entry for the same request object. It then starts a coroutine that yields
 * once, then once a frame until the frequency limiter records the current time. Depending on the
 * request's runtime type, it then calls the interstitial action with the request's location or
 * calls the more-apps action.
 */
using System.Collections;
using Zenmetor.ChartBoost.Utils;
using UnityEngine;

namespace Zenmetor.ChartBoost.Utils {
    public partial class CacheRequestor {
        System.Action<string> _cacheInterstitialAction;
        System.Action _cacheMoreAppsAction;
        CacheRequestQueue _requestQueue;
        RequestFrequencyLimiter _frequencyLimiter;

        /// <summary>
        /// nRequests and forPeriod configure the limiter; ChartBoost.Init passes 10 and 300.
        /// </summary>
        public CacheRequestor(System.Action<string> cacheInterstitialAction, System.Action cacheMoreAppsAction, int nRequests, float forPeriod) {
            _cacheInterstitialAction = cacheInterstitialAction;
            _cacheMoreAppsAction = cacheMoreAppsAction;
            _requestQueue = new CacheRequestQueue();
            _frequencyLimiter = new RequestFrequencyLimiter(nRequests, forPeriod);
        }

        public void Delay(float delay) {
        }

        public void AddRequest(ICacheRequest request) {
            RemoveRequest(request);
            EZCoroutine.Start(ProcessRequest(request));
        }

        IEnumerator ProcessRequest(ICacheRequest request) {
            yield return new WaitForSeconds(0f);
            float currentTime = GetCurrentTime();
            while (!_frequencyLimiter.Request(currentTime)) {
                // over the limit: asked again in the next frame
                yield return null;
                currentTime = GetCurrentTime();
            }
            if (request is InterstitialCacheRequest) {
                _cacheInterstitialAction(((InterstitialCacheRequest)request).Location);
            } else if (request is MoreAppsCacheRequest) {
                _cacheMoreAppsAction();
            } else {
                // Any other ICacheRequest type only produces a log line.
                UnityEngine.Debug.Log("unknown type of ICacheRequest: only InterstitialCacheRequest and MoreAppsCacheRequest are implemented");
            }
        }

        public void RemoveRequest(ICacheRequest request) {
            _requestQueue.Remove(request);
        }
    }
}
