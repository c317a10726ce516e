/*
 * Socket-opening cost table: each row, keyed by level and rare level, lists its needs, each with
 * an sc amount, an hc amount and an item id.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class SocketNeed
{
    public int _sc;
    public int _hc;  // 钻石数量
    public string _itemId; // 道具id
}
[Serializable]
public class SocketData
{
    public int _level;
    public int _rareLevel;
    public List<SocketNeed> _need;  // 开孔物品需求
}

public class SocketDataList : ScriptableObject
{
    public List<SocketData> _dataList;
}
