/*
 * An engine component with no members of its own.
 */
using UnityEngine;

public class NGUICoverFlow : MonoBehaviour
{
}
