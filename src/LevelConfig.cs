using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 掉箱子的信息
/// </summary>
[System.Serializable]
public class ChestInfo
{
    public string _id;
    public string _transformName;
    public int _count;
    public string _prefabPath;
}

[System.Serializable]
public class LevelData
{
    /// <summary>
    /// 关卡名称
    /// </summary>
    public string _level;
    /// <summary>
    /// 场景名称
    /// </summary>
    public string _sceneName;
    /// <summary>
    /// 关卡名称IDS
    /// </summary>
    public string _levelNameIDS;
    /// <summary>
    /// 关卡描述IDS
    /// </summary>
    public string _levelDescIDS;
    /// <summary>
    /// 在大世界选关界面是否显示
    /// </summary>
    public bool _available;

    public List<string> _levelTips;

    /// <summary>
    /// 关卡背景图片名称
    /// </summary>
    public string _levelLoadingBGTexture;
    /// <summary>
    /// 解锁玩家等级
    /// </summary>
    public int _unlockLevel;
    /// <summary>
    /// 推荐玩家等级
    /// </summary>
    public int _suggestLevel;

    public string _preLevel;

    public string _preDifficultyLevel;
    public LevelRegion _region;
    /// <summary>
    /// 相机模式，摇杆，点击，跑酷
    /// </summary>
    public CameraController.CameraMode _cameraMode;
    /// <summary>
    /// 最小分数评价时间
    /// </summary>
    public int _timeOfMinScore;
    /// <summary>
    /// 最大分数评价时间
    /// </summary>
    public int _timeOfMaxScore;
    /// <summary>
    /// 关卡触发时需要出怪，出怪组合，如果出在这儿写出怪的配置，则出怪不由LevelConfig配置
    /// </summary>
    public int _triggerID;
    /// <summary>
    /// 怪物配置
    /// </summary>
    public LevelEnemyConfig _enemies;
    /// <summary>
    /// 世界名称
    /// </summary>
    public string _worldName;

    public string _nextWorldName;

    public int _missionId;

    public ChestInfo[] _chestInfos;
    public string _largeChest;
    public string _largeChestPrefab;
    
}

public class LevelConfig : ScriptableObject {
	public LevelData[] _levels;
}
