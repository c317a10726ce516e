/*
 * Reads the clock as real seconds since startup, unaffected by Unity's time scale.
 */
using UnityEngine;

namespace Zenmetor.ChartBoost.Utils {
    public partial class CacheRequestor {
        float GetCurrentTime() {
            return Time.realtimeSinceStartup;
        }
    }
}
