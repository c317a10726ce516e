using UnityEngine;

/// <summary>
/// 防具.
/// </summary>
public class EWArmor : EWEquipmentsBase
{
    //天气贴图路径头.
    public string _normalTexturePath;
}
