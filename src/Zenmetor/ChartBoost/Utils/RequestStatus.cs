/*
 * Counts how often a request was dequeued and turns that count into a RequestPriority based on a
 * delay.
 */
namespace Zenmetor.ChartBoost.Utils {
    public class RequestStatus {
        const float _minDelay = 10f;
        const float _maxDelay = 200f;

        int _num;
        RequestPriority _priority;

        public RequestStatus() {
            _num = 1;
        }

        public RequestPriority Priority {
            get {
                return _priority;
            }
            private set {
                _priority = value;
            }
        }

        /// <summary>
        /// _num starts at 1, so the first call gives a delay of 20 and each later call adds 10;
        /// from the nineteenth call on, the delay stays at 200. Priority is null until the first
        /// call.
        /// </summary>
        public void SetDequeued() {
            ++_num;

            var delay = _minDelay * _num;
            if (delay > _maxDelay) {
                delay = _maxDelay;
            }
            Priority = new RequestPriority(delay);
        }
    }
}
