/*
 * Parry-fire action on AttackBase with a global effect, a slow duration defaulting to 3.0 and a
 * start time. It overrides the attack states and the hit and fire hooks.
 */
using UnityEngine;



/// <summary>
/// 复仇之炎发射时，动作控制器
/// </summary>
public class AttackParryFire : AttackBase
{
    public EW_GLOBAL_EFFECT _attackEffect;

    /// <summary>
    /// Public, so Unity serializes it and the 3.0 default holds only until it is set in the
    /// inspector.
    /// </summary>
    public float _slowTimeLast = 3.0f;

    protected float _beginTime;

    public override void Init(EWObject owner)
    {
    }

    #region State Controller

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
