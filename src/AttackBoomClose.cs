/*
 * Close-range explosion attack built on AttackBase. It holds a sphere collider, a sleep time
 * range, a timer and an in-range flag, and overrides the attack states and the hit and fire hooks.
 */
using UnityEngine;



/// <summary>
/// 近战型爆炸类攻击
/// </summary>
public class AttackBoomClose: AttackBase
{
    public SphereCollider _boomCollider;

    public float _minSleepTime = 1.0f;
    public float _maxSleepTime = 0.1f;

    protected float _timeCount;
    protected bool _targetInRange;    
    #region  state operations
    public override void Init(EWObject owner)
    {
    }
    protected override void AniOver()
    {
    }
    public override void AttackEnter()
    {
    }
    public override void AttackUpdate()
    {
    }
    protected void OnJump(ref Vector3 pos, float process)
    {
    }
    public override void IsHitTarget(ActionController ac, int sharpness)
    {
    }
    /// <summary>
    /// Named as Unity's trigger callback, which the engine finds by name, so its name and Collider
    /// parameter must stay as they are.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
    }

    public override void AniBulletIsFire()
    {
    }

    public override void AttackEnd()
    {
    }

    public override void AttackQuit()
    {
    }
    #endregion
}
