using UnityEngine;
using System;

/// <summary>
/// 装备类的属性信息.
/// </summary>
[System.Serializable]
public class EquipAttributes
{
    
    //无xxxx属性.
	public EW_HIT_PARAMS HitParames;
	//属性值.
    public float HitValues;
    //是否是无属性.
    public bool IsNature;
	//攻击吸收装备值.
	public double GSValues;
}
