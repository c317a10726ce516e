// The kinds of inventory item: the equipment slots of PlayerInventory
public enum ItemType
{
	Unknown,
	Shield,
	Ski,
	Armor,
	Boots,
	Keychain,
	Ring
}
