/*
 * Serialisable pair of an id string and a character id string.
 */
using System;
using Zenmetor.RuntimeDataProtection;
using UnityEngine;

[Serializable]
public class AcPrefab
{
	public string _Id;

	public string _acCharacterId;
}
