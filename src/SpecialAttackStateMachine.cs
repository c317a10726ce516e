/*
 * Enter sets the Animator's Special_Attack bool; each update clears it again once _isActivity
 * returns true for the weapon, fire and switch hashes.
 */
using UnityEngine;

public partial class SpecialAttackStateMachine : AnimStateMachine
{
	public SpecialAttackStateMachine()
		: base()
	{

	}

	int _weaponActivity;
	int _switchActivity;
	int _fireActivity;
	int _effectActivity;

	public override void Enter(AniSwitch parameter)
	{
		_animator.SetBool(AniState.Special_Attack.ToString(), true);

	}

	protected override void OnUpdate()
	{
		if (_isActivity(_weaponActivity, _fireActivity, _switchActivity)) //active random -> Idle
		{
			_animator.SetBool(AniState.Special_Attack.ToString(), false);
		}
	}
}
