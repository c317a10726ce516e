/*
 * An engine component with no members and no input state.
 */
using UnityEngine;

public class Joystick : MonoBehaviour
{
}
