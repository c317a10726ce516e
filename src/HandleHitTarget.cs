/*
 * Static entry point for handling a player's hit on a target, given the attack unit and damage
 * type.
 */
using UnityEngine;
/// <summary>
/// 玩家计算伤害的类.
/// </summary>
public class HandleHitTarget
{
    public static void HandleHit(ActionController owner, AttackUnit attackUnit, 
		EW_DAMAGE_TYPE damageType, ActionController target)
    {
	}
}
