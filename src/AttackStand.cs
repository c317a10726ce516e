/*
 * Stagger attack a monster plays after it lands from being knocked into the air, using
 * AttackBase's entry, bullet-fire and animation-end hooks.
 */
using UnityEngine;
/// <summary>
/// 怪物被击飞后，落地后的僵直攻击.
/// </summary>
public class AttackStand : AttackBase
{
	
	public float _godTimeForMosnter;
	
	public AttackStand()
	{
	}
	
	protected override void AniOver()
	{
	}
	
	public override void AttackEnter()
	{
	}
	
	public override void AniBulletIsFire()
	{
	}
}
