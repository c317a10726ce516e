/*
 * Attack state: Enter raises the Attack bool on the Animator, and each update lowers it again once
 * _isActivity returns true for the hashed Base, Fire and Switch layer Attack paths, so the bool
 * acts as a one-shot request.
 */
using UnityEngine;

public partial class AttackAnimStateMachine : AnimStateMachine
{
	public AttackAnimStateMachine()
		: base()
	{

	}

	int _weaponActivity;
	int _switchActivity;
	int _fireActivity;
	int _effectActivity;

	public override void Init(ActionController actionCtrl, Animator animator)
	{
		base.Init(actionCtrl, animator);
		// Hashes full state paths, e.g. "Base_Layer.Attack", for _isActivity; until Init runs
		// these fields stay zero.
		_weaponActivity = Animator.StringToHash(string.Format("Base_Layer.{0}", AniState.Attack.ToString()));
		_fireActivity = Animator.StringToHash(string.Format("Fire_Layer.{0}", AniState.Attack.ToString()));
		_switchActivity = Animator.StringToHash(string.Format("Switch_Layer.{0}", AniState.Attack.ToString()));
		_effectActivity = Animator.StringToHash(string.Format("Effect_Layer.{0}", AniState.Attack.ToString()));
	}

	public override void Enter(AniSwitch parameter)
	{
		_animator.SetBool(AniState.Attack.ToString(), true);
	}

	protected override void OnUpdate()
	{
		if (_isActivity(_weaponActivity, _fireActivity, _switchActivity)) //active random -> Idle
		{
			_animator.SetBool(AniState.Attack.ToString(), false);
		}

	}
}
