/*
 * Monster charge attack on AttackBase with a charge time, charge sounds, a delay before the charge
 * effect shows, a running timer, a charge step count and grouped effects.
 */
using UnityEngine;



/// <summary>
/// 蓄力发射型
/// </summary>
public class AttackChargeMonster : AttackBase
{   
    
    public float _timeForCharge = 1.0f;

    public string _chargeSound;
    public string _chargeFullSound;

    public float _timeForShowEffect = 0.5f; // 经过0.5秒才显示蓄力特效，即蓄力小于0.5秒的话不会显示特效。

    protected float _timeCount = 0.0f;
    /// <summary>
    /// Fixed at 4 here; being protected and not marked SerializeField, it is not serialized, so the
    /// inspector cannot change it.
    /// </summary>
    protected int _chargeStep = 4;

    public ChargeEffect[] _chargeEffect;    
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
    public override void AttackEnd()
    {
    }
    public override void AttackQuit()
    {
    }
    #endregion
}
