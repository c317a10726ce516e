/*
 * Continuous attack variant with a rotation speed, a sound name and an audio source. It overrides
 * enter, end, quit and fire, and keeps AttackContinuity's init and update.
 */
using UnityEngine;



/// <summary>
/// 攻击设为自动,为了气功波
/// </summary>
public class AttackKikoho : AttackContinuity
{

    public float _rotSpeed;
    public string _soundFx;

    //声音
    public AudioSource _sfxAudioSource;

    #region state operations
    public override void AttackEnd()
    {
    }
    public override void AttackEnter()
    {
    }

    public override void AttackQuit()
    {
    }

    public override void AniBulletIsFire()
    {
    }
    #endregion

}
