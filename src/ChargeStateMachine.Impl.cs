/*
 * Hashes the Charge state's full path on the Base, Fire, Switch and Effect animator layers into
 * four fields, once the base Init has run.
 */
using UnityEngine;

public partial class ChargeStateMachine
{
	// Hashes the full state paths, as AttackAnimStateMachine does, e.g. "Base_Layer.Charge"
	public override void Init(ActionController actionCtrl, Animator animator)
	{
		base.Init(actionCtrl, animator);
		_weaponActivity = Animator.StringToHash(string.Format("Base_Layer.{0}", AniState.Charge.ToString()));
		// The same state name on another layer gives a separate hash.
		_fireActivity = Animator.StringToHash(string.Format("Fire_Layer.{0}", AniState.Charge.ToString()));
		_switchActivity = Animator.StringToHash(string.Format("Switch_Layer.{0}", AniState.Charge.ToString()));
		_effectActivity = Animator.StringToHash(string.Format("Effect_Layer.{0}", AniState.Charge.ToString()));
	}
}
