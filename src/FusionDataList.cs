/*
 * Fusion table rows are keyed by level, rare level, evolution level and fusion level. Each row
 * gives costs, the XP needed and given, and output effects.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class FusionData
{
	public int _level;
	public int _rareLevel;
	public int _evolutionLevel;
	public int _fusionLevel;
	public float _needSc;
	public float _needHc;
	public int _needXp;
	public int _outputXp;
	public float _outputEffect;
	public float _crit_damage;
}

public class FusionDataList : ScriptableObject
{
	public List<FusionData> _dataList;
}
