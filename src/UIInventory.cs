using UnityEngine;

public class UIInventory : MonoBehaviour
{
}
