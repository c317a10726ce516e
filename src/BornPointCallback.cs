/*
 * Memberless base class whose subclasses share it only as a type.
 */
using UnityEngine;

public class BornPointCallback
{
}
