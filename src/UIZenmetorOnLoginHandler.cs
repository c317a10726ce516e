/*
 * A Unity component with no members, so it contributes no behaviour.
 */
using UnityEngine;

public class UIZenmetorOnLoginHandler : MonoBehaviour
{
}
