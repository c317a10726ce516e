/*
 * Abstract settings component: CreateInstance makes a blank object of the same type, Clone copies
 * fields into it and Blend interpolates between two others. The base Clone and Blend do nothing.
 */
using UnityEngine;


[ExecuteInEditMode]
public abstract class PostEffectSettings : MonoBehaviour
{
	public abstract PostEffectSettings CreateInstance();

	protected PostEffectSettings()
	{
	}

	void OnEnable()
	{
	}

	public virtual void Clone( PostEffectSettings other )
	{
	}

	public virtual void Blend( PostEffectSettings fromSett, PostEffectSettings toSett, float lerpTime )
	{
	}
}
