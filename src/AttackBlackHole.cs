/*
 * AttackNormal variant with a time count and a fly-up time. It overrides enter, update and quit,
 * and adjusts the fire port through OverrideFirePort using the skill data.
 */
using UnityEngine;

public class AttackBlackHole : AttackNormal
{
    #region members

    public float _timeCount = 1.0f;
    protected float _timeForFireFlyUp = 4.5f;

    #endregion now End Mono

    #region States operation
    public override void AttackEnter()
    {
    }
    public override void AttackUpdate()
    {
    }

    public override void AttackQuit()
    {
    }

    #endregion

    #region Range operation
    protected override void OverrideFirePort(RangerAgent.FirePort firePort, SkillData skillData)
    {
    }
    #endregion
}
