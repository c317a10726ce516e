/*
 * Parry on AttackBase with a total parry time and a running timer, success and failure energy
 * costs, a recoil flag, a bullet-parry flag, and action and success effects.
 */
using UnityEngine;



/// <summary>
/// 弹反
/// </summary>
public class AttackParry : AttackBase
{   
    //弹反时间
    public float _parryTime;        //整个弹反动作的时间
    protected float _currentParryTime = 0.0f;         //当前弹反时间
    /// <summary>
    /// Default success cost is 5, a hundredth of the 500 failure cost on the next line.
    /// </summary>
    public int _parrySuccessCost = 5;
    public int _parryCost = 500;    //弹反失败的话，能量值将会被消耗
    //弹反反击
    public bool _isRecoil = false;      //弹反后是否反击
    protected bool _canParry = false;       //正在弹反时候，此变量将会变成表示是否弹反成功

    public bool _canParryBullet = false;
    //动作特效
    public EW_GLOBAL_EFFECT _attackEffect;      //当前动作的特效
    public EW_CHARACTER_EFFECT _parryEffect;    //弹反成功后的特效

    #region State Operations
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
