/*
 * A MonoBehaviour base for attacks whose virtual hooks are empty here: Init with the owning
 * object, enter, update, end and quit stages, bullet-fire and hit notices, and fire-port
 * overrides.
 */
using UnityEngine;

public class AttackBase : MonoBehaviour
{
	public virtual void Init(EWObject owner)
	{
	}

	public virtual void AttackEnter()
	{
	}

	public virtual void AttackUpdate()
	{
	}

	public virtual void AttackEnd()
	{
	}

	public virtual void AttackQuit()
	{
	}

	public virtual void AniBulletIsFire()
	{
	}

	public virtual void IsHitTarget(ActionController ac, int sharpness)
	{
	}

	protected virtual void AniOver()
	{
	}

	protected virtual void OverrideFirePort(RangerAgent.FirePort firePort, SkillData skillData)
	{
	}

	protected virtual void UpdateBindEffects()
	{
	}
}
