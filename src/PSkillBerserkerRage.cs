/*
 * Rage passive. By default it sets an attack increase of 0.25 and a health value of 0.5.
 * HpIsChanged receives a health percentage.
 */
using UnityEngine;

/// <summary>
/// 狂暴、狂怒、狂怒之拳 技能.
/// </summary>
public class PSkillBerserkerRage : PassiveSkillBase
{
    public float _attackIncrease = 0.25f;

    public float _hpValue = 0.5f;

    protected float _hpNextPercents = 0;

    protected int _damageIncrease = 0;
	
    protected override void OnInit()
	{
	}

    //血量变化.
    public void HpIsChanged(float hpPercents)
	{
	}
}
