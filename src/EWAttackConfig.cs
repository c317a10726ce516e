/*
 * Serializable attack config that stores conditions and a module name; the AttackBase module
 * itself is set at runtime through a write-only property and is not serialized.
 */
using UnityEngine;
using System;


/// <summary>
/// 普通技配置
/// </summary>
[Serializable]
public class EWAttackConfig
{
    //attack module time variables
    public AttackConditions[] _attackConditions;

    protected AttackBase _attackModule;
    [SerializeField]
    public string _attackModuleName;

    public AttackBase AttackModule
    {
        set { _attackModule = value; }
    }
}
