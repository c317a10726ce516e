/*
 * Base login effect whose four hooks do nothing unless overridden.
 */
using UnityEngine;

public class LoginCharEffect : MonoBehaviour
{
	public virtual void UpdateEffect(float effect)
	{

	}

	public virtual void ShowEffect()
	{

	}

	public virtual void ShowEffect1()
	{

	}

	public virtual void ShowEffect2()
	{

	}

	public virtual void ShowEffectControl(bool show)
	{

	}
}
