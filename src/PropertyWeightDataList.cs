/*
 * Asset list that pairs EW_HIT_PARAMS values with integer weights.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

[Serializable]
public class PropertyWeightData
{
	public EW_HIT_PARAMS _type;
	public int _weight;
}

public class PropertyWeightDataList : ScriptableObject
{
	public List<PropertyWeightData> _dataList;
}
