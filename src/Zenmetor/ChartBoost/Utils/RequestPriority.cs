/*
 * Pairs a time value with a sequence number taken from a static counter, so each RequestPriority
 * gets a distinct _num, starting at 0.
 */
using System;

namespace Zenmetor.ChartBoost.Utils {
    public partial class RequestPriority : IComparable {
        static UInt64 _count = 0;
        UInt64 _num;
        float _requestTime;

        public RequestPriority(float requestTime) {
            RequestTime = requestTime;
            _num = _count++;
        }

        public float RequestTime {
            get {
                return _requestTime;
            }
            private set {
                _requestTime = value;
            }
        }
    }
}
