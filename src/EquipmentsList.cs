using UnityEngine;

/// <summary>
/// 装备列表.
/// </summary>
public class EquipmentsList : MonoBehaviour
{
    //装备.
    public GameObject[] _equipList;
}
