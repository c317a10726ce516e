/*
 * Weighted gacha loot: each group id owns a list of item drops, each with a weight and a count.
 * GachaGroupLoot refers to a group by id, with a weight and a hit flag.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class GachaLoot
{
	public string _itemId;
	public int _weight;
	public int _count;
}

[Serializable]
public class GachaGroup
{
	public string _groupId;
	public List<GachaLoot> _lootList;
}

public class GachaGroupList : ScriptableObject
{
	public List<GachaGroup> _dataList;
}
[Serializable]
public class GachaGroupLoot
{
	public string _groupId;
	public int _weight;
	public bool _hit;
}
