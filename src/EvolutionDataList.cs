/*
 * Evolution table rows are keyed by level, rare level and evolution level, and kept in one asset
 * list. Each row gives upgrade costs, output effect, crit damage, the items required, and the
 * costs of drilling, socketing and removal.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class EvolutionUpgradeNeed
{
	public string _itemId;
	public int _count;
}

[Serializable]
public class EvolutionData
{
	public int _level;
	public int _rareLevel;
	public int _evolutionLevel;
	public float _outputEffect;
	public float _crit_damage;
	public int _costSc;
	public int _costHc;
	public List<EvolutionUpgradeNeed> _needList;
	public int _drillHc;
	public string _drillItemId;
	public int _drillItemCount;
	public int _drillSc;
	public int _socketingSc;//镶嵌成功花费的金币
	public int _removeHc;
	public int _removeSc;
	public float _scSuccessRate;//升级成功的概率
}

public class EvolutionDataList : ScriptableObject
{
	public List<EvolutionData> _dataList;
}
