/*
 * Serializable damage-element settings: a no-element switch, one percentage for each of six
 * elements, a private int set value and a total percentage.
 */
using UnityEngine;

/// <summary>
/// 伤害属性 开启與否.
/// </summary>
[System.Serializable]
public class DamageSetEnabled
{
    public bool _enableNone;
    
    public float _physicalPercent;
    public float _coldPercent;
    public float _electricPercent;
    public float _firePercent;
    public float _poisonPercent;
    public float _dragonPercent;

    /// <summary>
    /// Unity does not serialize private fields without SerializeField, so this value is not saved
    /// with the asset.
    /// </summary>
    private int _damageSet = 0;

    public float _damageTotalPercent = 0;

    /// <summary>
    /// 该方法仅供编辑器器调用.
    /// </summary>
    public void UpdateDamageSet()
    {
	}
}
