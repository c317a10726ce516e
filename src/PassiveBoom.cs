/*
 * Self-destruct passive. Its settings choose a death explosion, an explosion skill ID, a damage
 * amount that starts a countdown and a random delay range. Protected flags and a counter track the
 * countdown.
 */
using UnityEngine;

/// <summary>
/// 自爆.
/// </summary>
public class PassiveBoom : PassiveSkillBase
{
    //是否可以死亡时爆炸.
    public bool _enableDeadBoom = false;

    //施放什么技能进行爆炸.
    public bool _enableBoomSkill = false;

    //使用爆炸技能的ID.
    public string _skillForBoom;

    //受到伤害后开始爆炸计时-定量;
    public float _damageValueToBoom = 1;
    //爆炸随机时间.
    public float _minTimeBeforeBoom = 0.01f;
    /// <summary>
    /// With the default values, the random delay falls between 0.01 and 0.1.
    /// </summary>
    public float _maxTimeBeforeBoom = 0.1f;
    protected bool _boomInProcess = false;
    protected float _boomTimeCount = 0.0f;
	
    protected override void OnInit()
	{
	}

    protected bool _inState = false;

    protected bool _canBoom = false;

    public void HpIsChanged(float hpPercents)
    {
    }

    public void OnSkillQuit(int skillID)
    {
    }
}
