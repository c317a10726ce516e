/*
 * Charge-and-release attack on AttackBase that tracks charge time, level and step. It also holds
 * charge sounds, grouped charge effects and an aim-help flag.
 */
using UnityEngine;



/// <summary>
/// 蓄力发射型
/// </summary>
public class AttackCharge : AttackBase
{

    public float _timeCount = 1.0f;

    public string _chargeSound;
    public string _chargeFullSound;

    protected int _currentLevel = 0;
    protected float _timeCountCharge = 0.0f;
    protected float _timeToShowCharge = -1.0f;

    //高级蓄力
    public int _chargeLvl;
    protected int _currentChargeLvl;
    protected float _timeChargeStep;
    
    public ChargeEffect[] _chargeEffect;
    
    public bool _needAimHelp;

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
}
#region auxiliary class

/// <summary>
/// Serializable wrapper so each element of a ChargeEffect array can hold its own list of character
/// effects, since Unity does not serialize jagged arrays directly.
/// </summary>
[System.Serializable]
public class ChargeEffect
{
    public EW_CHARACTER_EFFECT[] _chargeEffect;
}
#endregion
