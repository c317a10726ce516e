/*
 * Starts a coroutine on the shared CoroutineHelper, whose Awake must already have run.
 */
using System.Collections;

namespace Zenmetor.ChartBoost.Utils {
    public static class EZCoroutine {
        public static void Start(IEnumerator routine) {
            CoroutineHelper.instance.StartCoroutine(routine);
        }
    }
}
