/// <summary>
/// An inventory entry as plain fields; CanEvolve and IsSelectedForFusion return false for any item
/// or id.
/// </summary>
public class ItemInventory
{
	public string ItemType;

	public int ItemId;

	public int _rune;

	public bool _new;

	public ItemType _itemType;

	public int _index;

	public int _itemLevel;

	public int _count;

	public int _rarity;

	public bool CanEvolve()
	{
		return false;
	}

	public static bool IsSelectedForFusion(int itemId)
	{
		return false;
	}
}
