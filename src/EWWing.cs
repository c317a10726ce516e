using UnityEngine;

/// <summary>
/// 翅膀类.
/// </summary>
public class EWWing : EWEquipmentsBase
{
}
