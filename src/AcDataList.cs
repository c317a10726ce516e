/*
 * Unity asset holding a serialised list of AcData character records.
 */
using System.Collections.Generic;
using Zenmetor.RuntimeDataProtection;
using UnityEngine;

public class AcDataList : ScriptableObject
{
	public List<AcData> _dataList;
}
