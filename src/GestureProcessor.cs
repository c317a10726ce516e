/*
 * A component base whose input-zone and gesture hooks, given gesture data and a float delta, do
 * nothing.
 */
using UnityEngine;

public class GestureProcessor : MonoBehaviour
{
	public virtual void SetInputZone()
	{
	}

	public virtual void ProcessGesture(Gesture.GestureData data, float delta)
	{
	}
}
