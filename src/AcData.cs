/*
 * Serialisable record of one character's combat stats, resistances, loot rewards and passive
 * bonuses, kept in the list of an AcDataList asset. Several stats also have a private backing
 * field, mostly Encrypted<T>, that is reached only through a write-only property and sits beside a
 * public plain field for the same stat. Encrypt and ClearPassiveData act on the whole record.
 */
using System;
using System.Collections.Generic;
using Zenmetor.RuntimeDataProtection;
using UnityEngine;

[Serializable]
public class AcData
{
	public string _id;

	public string _characterId;

	public string _class;

	public string _nameIds;

	/// <summary>
	/// Unity serialises only public fields or fields marked SerializeField, so this field and the
	/// other private backing fields are not saved with the asset; they are filled at run time
	/// through the setters.
	/// </summary>
	private Encrypted<int> _hitPointEncrypted;

	public int HitPoint
	{
		set
		{
		}
	}

	/// <summary>
	/// A plain int, unlike its Encrypted neighbours, behind the write-only Level property.
	/// </summary>
	private int _levelEncrypted;

	public int Level
	{
		set
		{
		}
	}

	private Encrypted<int> _lootXpEncrypted;

	public int LootXp
	{
		set
		{
		}
	}

	private Encrypted<int> _lootScore1Encrypted;

	public int LootScore1
	{
		set
		{
		}
	}

	private int _lootScore2Encrypted;

	public int LootScore2
	{
		set
		{
		}
	}

	private Encrypted<float> _lootBonus1Encrypted;

	public float LootBonus1
	{
		set
		{
		}
	}

	private float _lootBonus2Encrypted;

	public float LootBonus2
	{
		set
		{
		}
	}

	private Encrypted<float> _lootBonus3Encrypted;

	public float LootBonus3
	{
		set
		{
		}
	}

	public EW_ELITE_TYPE _eliteType;

	public float _physicalResist;

	public float _raduis;

	public EW_AC_FACTIOH_TYPE _faction;

	public bool _isPlayer;

	public float _speed;

	public float _angleSpeed;

	public int _hitPoint;

	public int _energy;

	public int _vitality;

	public int _level;

	public int _thresholdMax;

	public float _physicalDamage;

	public float _fireDamage;

	public float _fireResist;

	public float _poisonDamage;

	public float _poisonResist;

	public float _thunderDamage;

	public float _thunderResist;

	public float _iceDamage;

	public float _iceResist;

	public float _critRate;

	public float _critDamage;

	public List<EWPlayerInfo.EquipmentIdx> _equipList;

	public int _lootXp;

	public int _lootVp;

	public List<LootObjData> _lootItems;

	public int _lootScore1;

	public float _lootRate1;

	public int _lootScore2;

	public float _lootRate2;

	public float _lootBonus1;

	public float _lootBonus2;

	public float _lootBonus3;

	public BornPoint.EnemyType _type;

	public string _pathName;

	public int _bufferHp;

	public int _passiveHp;

	public int _passiveArmor;

	/// <summary>
	/// Public, and held as Encrypted&lt;int&gt; directly with no property in front of it.
	/// </summary>
	public Encrypted<int> _passiveDamage;

	public float _passiveEnergyGain;

	public float _passiveSpeed;

	public float _passiveCriticleDamage;

	public float _exp_add;

	public float _sc_add;

	public float _item_find;

	public float _reduce_energy;

	public float eventDamageFactor;

	public PLevelData _pLevelData;

	private float[] _bufferData;

	public void ClearPassiveData()
	{
	}

	public void Encrypt()
	{
	}
}
