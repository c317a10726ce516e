/*
 * Asset that lists energy recovery entries, each pairing an id with a recover time and a recover
 * count.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class EnergyRecoverConfigItem
{
	public string id;
	public int recoverTime;
	public int recoverCount;
}

public class EnergyRecoverConfig : ScriptableObject
{
	public List<EnergyRecoverConfigItem> energyRecoverConfigList;
}
