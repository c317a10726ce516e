/*
 * Dodge-end action on AttackBase that overrides init, enter, update, hit and end, and keeps the
 * base AttackQuit.
 */
using UnityEngine;



public class AttackDodgeEnd : AttackBase
{   
    #region state operations
    public override void Init(EWObject owner)
    {
    }

    public override void AttackEnter()
    {
    }

    public override void AttackUpdate()
    {
    }

    public override void IsHitTarget(ActionController ac, int sharpness)
    {
    }

    public override void AttackEnd()
    {
    }
    #endregion
}
