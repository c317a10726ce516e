/*
 * Serializable bullet definition covering speed, lifetime, penetration and hit limits, hit type,
 * collider and Eot list. It also defines a pairing of model node names with models.
 */
using UnityEngine;
using System;

//子弹属性.
[Serializable]
public class BulletHitInfo
{
	public string _name;
	//初速度.
	public float _shotSpeed = 30.0f;
	//加速度.
	public float _accelerate = 0.0f;
	//最大速度.
	public float _finalSpeed = 30.0f;
	//寿命时间, 子弹没命中目标前,视为一直处于发射状态.
	public float _lifeTime = 10.0f;

    
    //可穿越? //可以穿透角色进行运动.
    public bool _canPenetrate;
	//最大伤害(一次飞行).
    public int _maxHitPerTime;
	//最大伤害(总数). -1为无限.
    public int _maxHitTotal;
	
	//攻击类型.
    public EW_HIT_TYPE _hitType;

    //占用的框架Collider.
    public Collider _physicalCollider;
	
    public Eot[] _eots;
	
	//是否发射时有伤害.
    public bool _enableDamageAfterFire;
}

/// <summary>
/// Because it is Serializable, Unity saves it and shows it in the inspector when it is used as a
/// field.
/// </summary>
[Serializable]
public class MODEL_LIST
{
    //模型节点名字.
    public string _nodeName;
    //模型.
    public GameObject _model;
}

public class EWWeapon : EWEquipmentsBase
{
	public enum WEAPON_HIT_TYPE
	{
	}
}
