using UnityEngine;

public partial class HurtAnimStateMachine
{
	// Hashes the full state paths, as AttackAnimStateMachine does, e.g. "Base_Layer.Hurt"
	public override void Init(ActionController actionCtrl, Animator animator)
	{
		base.Init(actionCtrl, animator);
		_fireActivity = Animator.StringToHash(string.Format("Fire_Layer.{0}", AniState.Hurt.ToString()));
		_weaponActivity = Animator.StringToHash(string.Format("Base_Layer.{0}", AniState.Hurt.ToString()));
	}
}
