/*
 * Revive action on AttackBase that overrides only animation-over, enter and the fire hook.
 */
using UnityEngine;



/// <summary>
/// 战士进入复活状态的动作控制器
/// </summary>
public class AttackRevive : AttackBase
{    
    #region state operations
    protected override void AniOver()
    {
    }
    public override void AttackEnter()
    {
    }
    public override void AniBulletIsFire()
    {
    }
    #endregion
}
