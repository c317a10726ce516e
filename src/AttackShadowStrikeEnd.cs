/*
 * Finisher of the shadow strike, built on AttackNormal. It keeps a link to the preceding
 * AttackShadowStrike and an enemy slowdown ratio. It overrides entry, update, bullet fire, quit
 * and fire-port setup.
 */
using UnityEngine;
/// <summary>
/// 影击出击终结攻击（以一定速度向前飞行，碰撞到物体后使对方原地不动）.
/// </summary>
public class AttackShadowStrikeEnd : AttackNormal
{
	public AttackShadowStrike _attackPre;       //前置攻击类.
	public float _slowSpeed;                     //敌人减速比率.
	
	protected bool _effectIsPlayed;
	
	public AttackShadowStrikeEnd()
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
	
	public override void AttackQuit()
	{
	}

    protected override void OverrideFirePort(RangerAgent.FirePort firePort, SkillData skillData)
    {
    }
}
