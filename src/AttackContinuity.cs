/*
 * Continuous attack on AttackBase with a duration, a timer, and an energy cost phase and counter.
 * It overrides the attack states and the fire hook.
 */
using UnityEngine;



/// <summary>
/// 攻击设为自动，远程武器攻击
/// </summary>
public class AttackContinuity : AttackBase
{    
    protected bool _energyCostPhase = false;
    private float _energyCostCounter;

	/// <summary>
	/// Only _timeLast is public here, so it is the one value in this class that Unity serializes.
	/// </summary>
	public float _timeLast;
	protected float _timeCount;

    #region states
    public override void Init(EWObject owner)
    {
    }
    public override void AttackEnter()
    {
    }

    public override void AttackUpdate()
    {
    }

    public override void AniBulletIsFire()
    {
    }
    public override void AttackEnd()
    {
    }
    public override void AttackQuit()
    {
    }
    #endregion
}
