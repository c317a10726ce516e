/*
 * Level-up action on AttackBase that overrides only animation-over, enter and the fire hook.
 */
using UnityEngine;



/// <summary>
/// 升级时的动作控制
/// </summary>
public class AttackLevelUp : AttackBase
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
