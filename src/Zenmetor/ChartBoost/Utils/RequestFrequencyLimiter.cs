/*
 * Keeps a sliding window of accepted request times, oldest first, so that at most _nRequests fall
 * inside _forPeriod.
 */
using System.Collections;
using System.Collections.Generic;

namespace Zenmetor.ChartBoost.Utils {

    public class RequestFrequencyLimiter {
        Queue<float> _queue;
        float _onceTimeLimit;
        int _nRequests;
        float _forPeriod;
    
        public RequestFrequencyLimiter(int nRequests, float forPeriod) {
            _nRequests = nRequests;
            _forPeriod = forPeriod;
            _queue = new Queue<float>();
        }

        /// <summary>
        /// Drops times older than _forPeriod. It then records currentTime if the queue is empty, or
        /// if fewer than _nRequests remain and currentTime is more than _onceTimeLimit after the
        /// oldest time, and returns whether it did. Example with 10 and 300 and calls at times 0 to
        /// 9: a call at 10 is not recorded, while at 301 the time 0 is dropped and 301 is recorded.
        /// </summary>
        public bool Request(float currentTime) {
            while (true) {
                bool isFirstRequest = _queue.Count == 0;
                float lastRequestTime = isFirstRequest ? -1f : _queue.Peek();
                float framePeriod = currentTime - lastRequestTime;

                if (!isFirstRequest && (framePeriod > _forPeriod)) {
                    // remove delayed request and continue
                    _queue.Dequeue();
                } else if (isFirstRequest || (_queue.Count < _nRequests && framePeriod > _onceTimeLimit)) {
                    // make a request
                    _queue.Enqueue(currentTime);
                    return true;
                } else {
                    return false;
                }
            }
        }

        public void SetOnceTimeLimit(float time) {
            _onceTimeLimit = time;
        }
    }
}
