/// <summary>
/// A serializable item record: an int _socket and an item name.
/// </summary>
[System.Serializable]
public class ItemData
{
	public int _socket;

	public string _itemName;
}
