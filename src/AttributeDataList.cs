/*
 * Unity asset that stores a serialized list of PropertyScore entries.
 */
using System.Collections.Generic;
using UnityEngine;

public class AttributeDataList : ScriptableObject
{
    public List<PropertyScore> _dataList;
}
