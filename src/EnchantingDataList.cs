/*
 * Serializable enchanting rows, each giving an owner type, an index, a property type, a cost and a
 * min and max value, are kept in one asset list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class EnchantingData
{
	public int _owerType;
	public string _typeIds;
	public int _index;
	public EW_HIT_PARAMS _propertyType;
	public int _costHc;
	public int _min;
	public int _max;
}

public class EnchantingDataList : ScriptableObject
{
	public List<EnchantingData> _dataList;
}
