/*
 * A cache request for one ad location, which is fixed in the constructor; requests are compared by
 * reference, so two requests with the same location stay distinct.
 */
using Zenmetor.ChartBoost;

namespace Zenmetor.ChartBoost.Utils {
    public class InterstitialCacheRequest : ICacheRequest {
        string m_location;

        public InterstitialCacheRequest(string location) {
            Location = location;
        }

        public string DebugDescription() {
            return "Interstitial " + m_location;
        }

        public string Location {
            get {
                return m_location;
            }
            private set {
                m_location = value;
            }
        }
    }
}
