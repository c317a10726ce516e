using UnityEngine;
using System;

[System.Serializable]
public class EnemyConfig
{
    /// <summary>
    /// 怪物组配置
    /// </summary>
    public EnemyGroupConfig[] GroupConfigs;

    /// <summary>
    /// 当前组被选中的概率, 将用遍历每个配置个数，并用当前配置可能概率除以总概率做分组
    /// </summary>
    public int Possibility;
}




[System.Serializable]
public class EnemyGroupConfig
{
    /// <summary>
    /// 组名
    /// </summary>
    public string GroupName;
    /// <summary>
    /// 当前怪物组延时出现时间，单位秒
    /// </summary>
    public int DelayTime;
}

/// <summary>
/// 整个关卡怪物的配置
/// </summary>
[System.Serializable]
public class TriggerEnemyConfigMapping
{
    /// <summary>
    /// 触发器Name，在WaveManager会从ObjectData里面GetValue作为参数传入
    /// </summary>
    public string TriggerName;

    /// <summary>
    /// 参考 LevelEnemyConfig configs
    /// </summary>
    public EnemyConfig[] Configs;
}

[Serializable]
public class LevelEnemyConfig
{
}
