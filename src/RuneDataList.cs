/*
 * Rune table kept in one asset list. Each entry gives its attribute, upgrade costs, success rate,
 * and success or failure items. It also holds per-socket-type flags and the costs and success rate
 * of socketing and removal.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class RuneData
{
	public const int SocketTypeMax = 8;

	public string _id;
	public bool _isCanUpgrade;
	public EW_HIT_PARAMS _attributeType;
	public float _attributeValue;
	public int _upgradeCount;
	public int _costHc;
	public int _costSc;
	public float _scSuccessRate;
	public string _successItemId;
	public int _successItemCount;
	public string _failItemId;
	public int _failItemCount;
	public bool[] _socketingType;
	public int _socketingSc;//镶嵌成功花费的金币
	public int _removeHc;
	public int _removeSc;
	public float _scRemoveSuccessRate;
}

public class RuneDataList : ScriptableObject
{
	public List<RuneData> _dataList;
}
