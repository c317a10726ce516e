using UnityEngine;

namespace Zenmetor.ChartBoost.Utils {
    /// <summary>
    /// Hosts the coroutines of the cache requestor; it lives as long as the game.
    /// </summary>
    public class CoroutineHelper : MonoBehaviour {
        public static CoroutineHelper instance;

        void Awake() {
            instance = this;
            DontDestroyOnLoad(gameObject);
        }
    }
}
