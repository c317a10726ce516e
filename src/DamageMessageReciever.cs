using UnityEngine;

/// <summary>
/// 伤害接受点.
/// </summary>
public class DamageMessageReciever : MessageReciever
{
}
