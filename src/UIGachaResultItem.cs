using UnityEngine;

/// <summary>
/// One entry in the result grid, with name, background objects, border, icon and attribute label.
/// It takes the ItemInventory to show and the owning UIGacha through set-only properties, and
/// Refresh is public.
/// </summary>
public class UIGachaResultItem : MonoBehaviour
{
	public UILabel _name;

	/// <summary>
	/// An array of backgrounds, so the count comes from the Inspector.
	/// </summary>
	public GameObject[] _background;

	public UISprite _border;

	public UITexture _icon;

	public UILabel _attribute;

	private ItemInventory _observedItem;

	private UIGacha _myUIGacha;

	public ItemInventory MyItemInventory
	{
		set
		{
		}
	}

	public UIGacha MyUIGacha
	{
		set
		{
		}
	}

	public void Refresh()
	{
	}
}
