/*
 * Serializable record of one animation's name, hash code, speed, optional jump condition and uid
 * string.
 */
using System;
using UnityEngine;

[Serializable]
public class EWAnimationInfoDetails
{
    public string _animationName;
    public int _nameHashCode;
    public float _speed;    
	
	public bool _haveJumpCondition;
	public int _jumpCondition;

    public string _uidString;
}
