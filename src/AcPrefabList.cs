/*
 * Unity asset holding an array of AcPrefab entries, editable in the Inspector.
 */
using Zenmetor.RuntimeDataProtection;
using UnityEngine;

public class AcPrefabList : ScriptableObject
{
	public AcPrefab[] _dataList;
}
