/*
 * An engine component with no members, passed to the state machines' Init and to hit checks.
 */
using UnityEngine;

public class ActionController : MonoBehaviour
{
}
