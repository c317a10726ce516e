/*
 * Carries what the defender's damage calculation needs from one attack: attacker stats, buff
 * bonuses, damage scale, critical odds, hit and damage types, effect time and knockback settings.
 */
using UnityEngine;


//计算攻击必须的信息.
//用于计算攻击对防守方的影响
public class AttackInfo
{
    //0:攻击方各属性.
    public float[] _attackPoints;
    //1:buffer数值加成.
    public float[] _bufferData;
    //2:本次攻击伤害值.
    public float _damageScale;
    //3:暴击.
    public float _criticalChance;
    public float _criticalPercents;

    public EW_HIT_TYPE _hitType;

    //作用的真正时间.
    public float _effectTime;
    //是否来自技能.
    public bool _isFromSkill;
    //击飞
    public int _pushStrength;
    /// <summary>
    /// Together with _pushStrength, these fields describe the knockback this attack applies.
    /// </summary>
    public float _pushTime;
    public float _pushAngle;
    public bool _pushByPoint;
    public string _skillName;

    //伤害类型.
    public EW_DAMAGE_TYPE _damageType;
}
