/*
 * Static tuning for attack animation speed on hits. SetAniSpeed takes sharpness, hardness, an
 * AniSpeedAgent, the hit-target count and a dumpReduce value.
 */
using UnityEngine;

// 攻击处理.
public class HardnessAndSharpness
{
    // 攻击速度上升参数.
    protected static float _hitSpeedUp = 0;

    // 攻击速度减速参数.
    protected static float _hitSpeedDown = 0;

    // 攻击速度下限.
    protected static float _hitSpeedMin = 0;
    /// <summary>
    /// Because these values are static, each one is a single class-wide setting rather than a
    /// per-character setting.
    /// </summary>
    protected static float _hitSpeedMinTime = 0;
    protected static float _hitSpeedMinLastTime = 0;

    //命中后增加的锋利度.
    protected static int _sharpnessIncreaseByHit = 0;

	public static void SetAniSpeed(
		int sharpness, int hardness, 
		AniSpeedAgent asa, int hitTargetCount, float dumpReduce)
	{
	}
}
