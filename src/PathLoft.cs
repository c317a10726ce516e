/*
 * An engine component with no fields or methods.
 */
using UnityEngine;

public class PathLoft : MonoBehaviour
{
}
