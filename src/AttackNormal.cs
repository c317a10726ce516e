/*
 * Plain close attack on AttackBase with one character effect. It overrides init, animation-over,
 * the attack states, the hit callback and the fire hook, and AttackAutoIce, AttackGhost and
 * AttackBlackHole build on it.
 */
using UnityEngine;



/// <summary>
/// 普通近身攻击
/// </summary>
public class AttackNormal : AttackBase
{   
    public EW_CHARACTER_EFFECT _attackEffect;    

    #region state operations

    public override void Init(EWObject owner)
    {

    }
    protected override void AniOver()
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
