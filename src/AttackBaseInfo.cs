/*
 * Serializable base settings of an attack: a name, a distance range, an energy cost and a
 * first-attack flag. Runtime enable and hash values are set through write-only properties and are
 * not serialized.
 */
using UnityEngine;
using System;


/// <summary>
/// 攻击基础信息
/// </summary>
[Serializable]
public class AttackBaseInfo
{
    #region members       

    //启用
    protected bool _enabled;

    [SerializeField]
    public string _name;

    public float _attackDistanceMin = 0.0f;
    public float _attackDistanceMax = 5.0f;

    public int _energyCost = 0;    

    public bool _isFirstAttack = false;

    protected int _attackHashCode;   

    //用于运行时
    public bool Enabled
    {
        set { _enabled = value; }
    }

    public int AttackHashCode
    {
        set { _attackHashCode = value; }
    }
    #endregion

}
