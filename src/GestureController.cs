/*
 * An engine component with no members, holding no gesture state.
 */
using UnityEngine;

public class GestureController : MonoBehaviour
{
}
