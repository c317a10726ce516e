/*
 * Final hit of the seven-wound punch. It overrides AttackBase's init, entry, animation-end, hit
 * and end hooks for this finisher.
 */
using UnityEngine;
/// <summary>
/// 七伤拳最后一击.
/// </summary>
public class AttackSevenPunchEnd : AttackBase
{
	
	public AttackSevenPunchEnd()
	{
	}
	
	public override void Init(EWObject owner)
	{
	}
	
	public override void AttackEnter()
	{
	}
	
	protected override void AniOver()
	{
	}
	
	//攻击break
	public override void IsHitTarget(ActionController ac, int sharpness)
	{
	}
	
	//攻击结束
	public override void AttackEnd()
	{
	}
}
