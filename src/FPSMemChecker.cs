/*
 * A ScriptableObject asset type with no fields or methods.
 */
using UnityEngine;

public class FPSMemChecker : ScriptableObject
{
}
