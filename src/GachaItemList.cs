/*
 * Gacha machine definitions are kept in one asset list. Each entry holds display data and a level
 * window. It gives single-pull and ten-pull costs in two currencies or in an item, along with
 * first-pull and discount prices. It also names its chase and hit groups and its daily discount
 * and promotion settings.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class GachaItem
{
	public string _id;
	public string _nameIds;
	public string _description;
	public string _iconName;
	public bool _isVisible;
	public int _limitMinLevel;
	public int _limitMaxLevel;
	public int _cost_1_sc;
	public int _cost_1_hc;
	public string _cost_1_itemId;
	public int _cost_1_itemCount;
	public int _1st_cost_1_hc;
	public int _cost_10_sc;
	public int _cost_10_hc;
	public string _cost_10_itemId;
	public int _cost_10_itemCount;
	public int _1st_cost_10_hc;
	public string _chase_group;
	public string _hitGroup;
	public bool _isHCToken;
	public int _cost_10_hc_discount;
	public int _cost_1_hc_discount;
	public string _cost_itemIcon;
	public string _kontagentId;
	public bool _isDailyDiscount;
	public bool _isPromotion;
	/// <summary>
	/// Promotion start and end are kept as raw strings, and nothing here parses them.
	/// </summary>
	public string _PromotionStart;
	public string _PromotionEnd;
	public string _gachaType; 

}

public class GachaItemList : ScriptableObject
{
	public List<GachaItem> _dataList;
}
