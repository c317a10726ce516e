/*
 * Base bullet visual; subclasses override the empty StartEffect hook.
 */
using UnityEngine;

public class BulletDisplayer : MonoBehaviour
{
	public virtual void StartEffect()
	{
	}
}
