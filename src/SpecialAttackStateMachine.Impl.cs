/*
 * Runs the base setup first, then stores the Special_Attack state's full-path hash for each of
 * four animator layers (Base, Fire, Switch, Effect) in its activity fields.
 */
using UnityEngine;

public partial class SpecialAttackStateMachine
{
	// Hashes the full state paths, as AttackAnimStateMachine does, e.g. "Base_Layer.Special_Attack"
	public override void Init(ActionController actionCtrl, Animator animator)
	{
		base.Init(actionCtrl, animator);
		_weaponActivity = Animator.StringToHash(string.Format("Base_Layer.{0}", AniState.Special_Attack.ToString()));
		_fireActivity = Animator.StringToHash(string.Format("Fire_Layer.{0}", AniState.Special_Attack.ToString()));
		_switchActivity = Animator.StringToHash(string.Format("Switch_Layer.{0}", AniState.Special_Attack.ToString()));
		_effectActivity = Animator.StringToHash(string.Format("Effect_Layer.{0}", AniState.Special_Attack.ToString()));
	}
}
