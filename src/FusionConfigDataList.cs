/*
 * Asset list that pairs each PART value with a float factor.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

[Serializable]
public class FusionConfigData
{
	public PART _part;
	public float _factor;
}

public class FusionConfigDataList : ScriptableObject
{
	public List<FusionConfigData> _dataList;
}
