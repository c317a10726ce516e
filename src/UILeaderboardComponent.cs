/*
 * A Unity component with no members, adding no behaviour when attached.
 */
using UnityEngine;

public class UILeaderboardComponent : MonoBehaviour
{
}
