public enum ItemType
{
	Unknown
}
