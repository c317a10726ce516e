/*
 * A MonoBehaviour with no members; on a GameObject it does nothing.
 */
using UnityEngine;

public class UIDailyBonus : MonoBehaviour
{
}
