/*
 * Dash attack on AttackBase with one character effect. It overrides init, the attack states, the
 * hit callback and the fire hook.
 */
using UnityEngine;

/// <summary>
/// 冲刺攻击
/// </summary>
[AddComponentMenu("EW3/Logic/EWObject/PlayAndEnemy/Agent/AC/Attack/DashNorma")]
public class AttackDashNormal : AttackBase
{   
    public EW_CHARACTER_EFFECT _attackEffect;

    #region state operations
    public override void Init(EWObject owner)
    {
    }
    public override void AttackEnter()
    {
    }

    public override void AttackUpdate()
    {
    }

    public override void IsHitTarget(ActionController ac, int sharpness)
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
