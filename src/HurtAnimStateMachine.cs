/*
 * Hurt state: Enter sets the Hurt bool, and each update clears it once _isActivity returns true
 * for the fire and weapon hashes.
 */
using UnityEngine;

public partial class HurtAnimStateMachine : AnimStateMachine
{
	public HurtAnimStateMachine() : base()
	{

	}

	int _fireActivity;
	int _weaponActivity;

	public override void Enter(AniSwitch parameter)
	{

		_animator.SetBool(AniState.Hurt.ToString(), true);
	}

	protected override void OnUpdate()
	{
		if (_isActivity(_fireActivity, _weaponActivity)) //active random -> Idle
		{
			_animator.SetBool(AniState.Hurt.ToString(), false);
		}
	}
}
