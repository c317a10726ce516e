/*
 * Unity asset that holds the quest table rows in one serialized list.
 */
using UnityEngine;
using System.Collections.Generic;

public class QuestDataList : ScriptableObject
{
	public List<QuestData> dataList;
}
