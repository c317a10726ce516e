/*
 * NGUI UIGrid subclass that adds no members, so it behaves exactly like UIGrid. It can still be
 * attached as its own component type.
 */
using UnityEngine;

public class UINGUIGrid : UIGrid
{
}
