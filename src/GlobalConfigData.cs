/*
 * Typed config entries share an id and a type string from BaseConfigData. Each subclass adds one
 * _value field of int, bool, string or float.
 */
using System;
using UnityEngine;
[Serializable]
public class BaseConfigData
{
	public string _id;
	public string _type;
}

[Serializable]
public class IntConfigData : BaseConfigData
{
	public int _value;
}

[Serializable]
public class BoolConfigData : BaseConfigData
{
	public bool _value;
}

[Serializable]
public class StringConfigData : BaseConfigData
{
	public string _value;
}

[Serializable]
public class FloatConfigData : BaseConfigData
{
	public float _value;
}
