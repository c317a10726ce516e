/*
 * A MonoBehaviour declaring no members; attaching it changes nothing at runtime.
 */
using UnityEngine;

public class UIPvPBattleSummary : MonoBehaviour
{
}
