/*
 * Attack built on AttackNormal that adds a bullet effect and a be-hit global effect. It overrides
 * enter, end, quit and animation-over, and keeps AttackNormal's update, hit and fire handling.
 */
using UnityEngine;



/// <summary>
/// 攻击设为自动，远程武器攻击
/// </summary>

public class AttackAutoIce : AttackNormal
{
    public EW_GLOBAL_EFFECT _bulletEffect;
    public EW_GLOBAL_EFFECT _beHitEffect;

    #region State Operations
    public override void AttackEnter()
    {       
    }
    public override void AttackEnd()
    {
    }
    public override void AttackQuit()
    {       
    }
    protected override void AniOver()
    {       
    }

    #endregion State Operations
}
