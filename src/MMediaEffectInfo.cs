/*
 * Nests camera and shake effect settings three levels deep: a map holds lists, and each list ties
 * an effect event position and a fire port name to an array of MMediaEffectInfo entries.
 */
using System;
using UnityEngine;

[Serializable]
public class MMediaEffectInfo
{
    public EnumCameraEffect _cameraEffect;
    public bool _holdWhenEnd;
    public EnumShakeEffect _shakeLevel;
    public bool _needForceEnd;
    public float _lastTime;

    public void PlayEffect()
    {
    }

    public void StopEffect()
    {
    }
}

[Serializable]
public class MMediaEffectInfoList
{
    public EW_EFFECT_EVENT_POS _effectPos;
    public string _firePortName;
    public MMediaEffectInfo[] _effectInfos;
}

[Serializable]
public class MMediaEffectInfoMap
{
    public MMediaEffectInfoList[] _mmEffectInfoList;

    /// <summary>
    /// Takes the event position to play, the ActionController involved and one untyped extra
    /// argument.
    /// </summary>
    public void PlayEffect(EW_EFFECT_EVENT_POS eeep, ActionController ac, object param1)
    {
    }

    public void StopEffect()
    {
    }
}
