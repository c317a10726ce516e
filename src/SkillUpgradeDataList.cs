/*
 * Skill upgrade table stored as a Unity asset. SkillUpgradeDataList holds SkillUpgradeData entries
 * keyed by _enemyId and _skillId, and each entry's list carries one UpgradeData per upgrade level.
 * The classes hold only serialized fields and no logic, so Unity fills and saves them directly.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class UpgradeData
{
    public float _cost;
    public float _coolDownTime;
    public float _damageScale;
    public float _attackRange;
    public int _bulletEquotient;
    public float _dotDamageTime;
    public int _effect;
    public float _godTime;
    public float _attackEffectTime;
    public float _chargeTime;
    public float _skillTime;
    public int _attackNumber;
    public int _specialAttackType;
    public float _speed;
    public float _att1;
    public float _att2;
    public float _elemPoint;
    public EW_DAMAGE_TYPE _elemPointType;
    public float _elemDamageScale;
    public EW_PASSIVE_SKILL_TYPE _passiveType;
    public int _costSc;
    public int _costHc;
    /// <summary>
    /// _unlockLevel, _preSkillId and _preSkillLevel together make up this level's unlock condition.
    /// </summary>
    public int _unlockLevel;
    public string _preSkillId;
    public int _preSkillLevel;
    public string _descIDS;
    /// <summary>
    /// Each descForParam text goes with the float field declared right after it.
    /// </summary>
    public string descForParam1;
    public float param1;
    public string descForParam2;
    public float param2;
}

[System.Serializable]
public class SkillUpgradeData
{
    public string _enemyId;
    public string _skillId;
    public List<UpgradeData> _upgradeDataList;
}

public class SkillUpgradeDataList : ScriptableObject
{
    public List<SkillUpgradeData> _dataList;
}
