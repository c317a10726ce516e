/*
 * Medallion upgrade table kept in one asset list. Each entry gives the attribute it adds, the
 * upgrade count, the costs and success rate, and the item and count granted on success or on
 * failure.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class MedallionData
{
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
}

public class MedallionDataList : ScriptableObject
{
	public List<MedallionData> _dataList;
}
