/*
 * An engine component with no members, so it carries no skill state.
 */
using UnityEngine;

public class HUDSkillHandler : MonoBehaviour
{
}
