/*
 * Unity asset that holds every skill table row in one serialized list.
 */
using UnityEngine;
using System.Collections.Generic;

public class SkillDataList : ScriptableObject
{
	public List<SkillData> _dataList;
}
