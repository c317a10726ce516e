/*
 * Keeps cache requests in two maps: one sorted by RequestPriority, and one from each request to
 * its RequestStatus, whose Priority is the key into the sorted map.
 */
using System.Collections.Generic;
using Zenmetor.ChartBoost.Utils;

namespace Zenmetor.ChartBoost.Utils {
    public class CacheRequestQueue {

        SortedDictionary<RequestPriority, ICacheRequest> _dict;
        Dictionary<ICacheRequest, RequestStatus> _statusDict;

        public CacheRequestQueue() {
            _dict = new SortedDictionary<RequestPriority, ICacheRequest>();
            _statusDict = new Dictionary<ICacheRequest, RequestStatus>();
        }

        public void Remove(ICacheRequest request) {
            RequestStatus status;
            // A request is removed only if it has a status and its priority is still in the sorted
            // map; otherwise both maps stay unchanged.
            if (_statusDict.TryGetValue(request, out status) && _dict.ContainsKey(status.Priority)) {
                _dict.Remove(status.Priority);
                _statusDict.Remove(request);
            }
        }
    }
}
