/*
 * A MonoBehaviour without members; it does nothing when attached.
 */
using UnityEngine;

public class UIStoreGold : MonoBehaviour
{
}
