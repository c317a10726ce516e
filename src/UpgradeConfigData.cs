using System;
using UnityEngine;
public class UpgradeConfigData : ScriptableObject
{
	public float _firstAttMin;
	public float _firstAttMax;
	public float _firstAttDiscard;
	public float _secondAttMin;
	public float _secondAttMax;
	public float _secondAttDiscard;

	public AttributeDataList _attributeDataList;
	public FusionConfigDataList _fusionConfigDataList;
}
[Serializable]
public class PropertyScore
{
	public EW_HIT_PARAMS _type;
	public float _score;
	public string _nameIds;
	public float _value;
}
[Serializable]
public class FuserData
{
	public int _costHc; // AP cost (number of HC)
	public float _bonus; // number of fusing fodder required to trigger combo
}
[Serializable]
public class VipBonus
{
	public float _rate; // VIP line modifier
	public float _bonus; // Bonus Fusion XP
}
