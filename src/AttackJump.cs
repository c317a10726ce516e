/*
 * Jump attack on AttackBase that holds an on-ground animation, hide and show percents, a minimum
 * jump time and a jump type. Private flags track hiding, jump completion and whether completion is
 * allowed. Hide, Show, Jump and EndJump stay private to the class.
 */
using UnityEngine;



/// <summary>
/// 跳跃类攻击
/// </summary>
public class AttackJump : AttackBase
{
    public EW_All_ANI_ENUM _onGroundAni;

    public float _percentForHide = 0.2f;
    public float _percentForShow = 0.8f;

    public float _timeMinForJump = 0.1f;

    private float _lifeTime;

    public EWJumpAction.JumpType _jumpType;

    private bool _hideFlag;

    private bool _jumpOver;
    private bool _jumpCanBeOver;



    #region Init
    public override void Init(EWObject owner)
    {
    }
    #endregion

    //event
    protected override void AniOver()
    {
    }

    #region out operation
    private void Hide()
    {
    }

    private void Show()
    {
    }

    private void Jump(bool toJump)
    {
    }

    #endregion

    #region State Operations

    public override void AttackEnter()
    {
    }

    public override void AttackUpdate()
    {
    }


    /// <summary>
    /// pos is passed by ref, so any change made to it here is written back to the caller's vector.
    /// </summary>
    protected void OnJump(ref Vector3 pos, float process)
    {
    }


    private void EndJump()
    {
    }

    protected void OnJumpEnd()
    {
    }

    public override void IsHitTarget(ActionController ac, int sharpness)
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
