using UnityEngine;

namespace Zenmetor.AsyncOperations.Coroutines.Internals
{
    /// <summary>
    /// Internal class used to route execution onto appropriate threads.
    /// </summary>
    class CoroutineHost : MonoBehaviour
    {
    }
}
