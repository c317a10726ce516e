/*
 * Charge state: Enter sets the Charge bool, and once _isActivity returns true the update clears
 * Charge together with the Died and Alive bools.
 */
using UnityEngine;

public partial class ChargeStateMachine : AnimStateMachine
{
	public ChargeStateMachine()
		: base()
	{

	}

	int _weaponActivity;
	int _switchActivity;
	int _fireActivity;
	int _effectActivity;

	public override void Enter(AniSwitch parameter)
	{
		_animator.SetBool(AniState.Charge.ToString(), true);
	}

	protected override void OnUpdate()
	{
		if (_isActivity(_weaponActivity, _fireActivity, _switchActivity))
		{
			_animator.SetBool(AniState.Charge.ToString(), false);
			_animator.SetBool(AniState.Died.ToString(), false);
			_animator.SetBool(AniState.Alive.ToString(), false);
		}

	}
}
