/*
 * Dodge on AttackBase with a two-stage time window, an angle-based turn speed, an invincibility
 * timer and a private effect.
 */
using UnityEngine;



/// <summary>
/// 闪避
/// </summary>
public class AttackDodge : AttackBase
{
    /// <summary>
    /// Private and not serialized, so it keeps its default unless code in this class sets it.
    /// </summary>
    private EW_CHARACTER_EFFECT _godEffect;

    //两阶段闪避时间
    public float _start;
    public float _end;

    //转换速度-按角度
    public int _angleSpeed;

    //无敌时间计时
    private float _godTimer;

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
    public override void AttackEnd()
    {
    }

    public override void AttackQuit()
    {
    }
    #endregion

}
