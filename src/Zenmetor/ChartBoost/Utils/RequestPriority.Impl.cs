using System;

namespace Zenmetor.ChartBoost.Utils {
    public partial class RequestPriority {
        /// <summary>
        /// Earlier request time first; at the same time, the lower sequence number first.
        /// </summary>
        public int CompareTo(object obj) {
            RequestPriority other = (RequestPriority)obj;
            int byTime = _requestTime.CompareTo(other._requestTime);
            return byTime != 0 ? byTime : _num.CompareTo(other._num);
        }
    }
}
