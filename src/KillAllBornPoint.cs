/*
 * Subclass of BornPointCallback that adds no members of its own.
 */
using UnityEngine;

public class KillAllBornPoint : BornPointCallback {
}
