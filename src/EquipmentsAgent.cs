/*
 * Equipment agent on a character. It holds the GameObject where equipment instances appear, a
 * private weapon list, its owning controller and a flag for whether weapon and armor data were set
 * up. RefreshWeaponList, EquipAllModule and EquipmentAllData are its public entry points.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 装备控制.
/// </summary>
[AddComponentMenu("EW3/Logic/EWObject/PlayAndEnemy/Agent/AC/EquipmentsAgent")]
public class EquipmentsAgent : EWObject, EWAgent
{
    //装备实例出现的地方.
    public GameObject _equipmentsAgent;

    //武器列表.
    private List<EWWeapon> _weaponList = new List<EWWeapon>();

    //所有者.
    private ActionController _owner;

    //初始化武器和防具属性.
    private bool _hasInitWeaponAndArmorData = false;
	
	public bool _debugEquipment = false;
	
    public void Init(EWObject owner)
    {
	}
	
	/// <summary>
	/// Unity calls this once when the object loads. As an override it replaces EWObject's Awake
	/// unless the base version is invoked.
	/// </summary>
	protected override void Awake()
	{
	}

    /// <summary>
    /// 初始化武器，外部调用.
    /// </summary> 
    public void RefreshWeaponList()
    {
	}

    /// <summary>
    /// 装备.
    /// </summary>
    public void EquipAllModule()
    {
	}

    /// <summary>
    /// 略微不同, 用于计算装备的属性值.
    /// </summary>
    public void EquipmentAllData()
    {
	}

    /// <summary>
    /// 计算装备属性.
    /// </summary>
    private void CalculateData()
    {
    }
}
