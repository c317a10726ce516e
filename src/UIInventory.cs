/*
 * An inventory screen component: Enter activates its GameObject, and the selected item is a static
 * shared across instances.
 */
using UnityEngine;

public class UIInventory : MonoBehaviour
{
	public static UIInventoryItem itemSelected;

	public PlayerInventory MyInventory;

	public UIUpgrade MyUpgrade;

	public void Enter()
	{
		gameObject.SetActive(true);
	}

	public void UpdatePlayerSCDisplay()
	{
	}
}
