/*
 * Contract for a hit source covering owner, side, attack info, effects, sharpness, hit checks and
 * final damage against a defense.
 */
using UnityEngine;

public interface AttackUnit
{
    ActionController GetOwner();

    bool IsFrom2P();

    AttackInfo GetAttackInfo();

    Transform GetAttackerTransform();

    /// <summary>
    /// The out parameter forces every implementation to assign isCriticalHit before returning the
    /// integer damage.
    /// </summary>
    int GetFinalDamage(DefenseInfo di, out bool isCriticalHit, ActionController target);

    Eot[] GetEots();

    int GetSharpness();

    bool CanHit(ActionController ac);

    EW_OBJECT_TYPE GetObjType();

    EWWeapon.WEAPON_HIT_TYPE GetAttackerType();

    string Name();
}
