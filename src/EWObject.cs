/*
 * An engine component whose virtual Awake does nothing, so subclasses can override it.
 */
using UnityEngine;

public class EWObject : MonoBehaviour
{
	protected virtual void Awake()
	{
	}
}
