/*
 * Binds a character effect to a start and end percent, with play-state flags that outside code can
 * set but not read.
 */
using System;
using UnityEngine;

[Serializable]
public class BindEffectInfo
{
    public EW_CHARACTER_EFFECT _bindEffect;
    public float _startPercent;
    public float _endPercent;

    private bool _isPlaying;
    private bool _hasPlayed;

    public bool IsPlaying
    {
        set { _isPlaying = value; }
    }

    public bool HasPlayed
    {
        set { _hasPlayed = value; }
    }
}
