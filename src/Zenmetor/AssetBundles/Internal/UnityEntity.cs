/*
 * A MonoBehaviour base class with a static instance field that starts null.
 */
using UnityEngine;

namespace Zenmetor.AssetBundles.Internal
{
    public class UnityEntity : MonoBehaviour
    {
        private static UnityEntity m_instance = null;
    }
}
