/*
 * Attack on AttackBase with default skill power settings, an active effect index, a battle effect
 * and a bound sword effect. Its bound effects are updated against the animation percent.
 */
using UnityEngine;

public class AttackEarthGreatHit : AttackBase
{
    public float _baseSkillPowerSkill = 800.0f;    //用于默认技攻击力计算
    public float _skillPowerSkillPerHit = 0.4f;    //用于默认技攻击力计算

    //动画和特效
    protected int _activeEffectIndex = 0;
    private BattleCharEffect _battleCharEffect;

    public BindEffectInfo _effectShowSword;

    #region AttackStates
    public override void AttackEnter()
    {
    }
    protected override void AniOver()
    {
    }
    public override void AniBulletIsFire()
    {
    }
    public override void AttackUpdate()
    {
    }
    public override void AttackQuit()
    {
    }

    #endregion

    #region Effect Control
    /// <summary>
    /// Takes one BindEffectInfo and the current animation percent; UpdateBindEffects overrides the
    /// base hook for bound effects.
    /// </summary>
    protected void UpdateBindEffect(BindEffectInfo effInfo, float currentAnimPercent)
    {
    }
    protected override void UpdateBindEffects()
    {
    }
    #endregion
}
