/*
 * A component base whose init, hit and deactivate hooks, the hit one given a collider, do nothing.
 */
using UnityEngine;

public class MessageReciever : MonoBehaviour
{
	protected virtual void FirstInit()
	{
	}

	protected virtual void OnHitSomeOne(Collider other)
	{
	}

	public virtual void DeActiveLogic()
	{
	}
}
