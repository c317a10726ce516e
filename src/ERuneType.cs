/// <summary>
/// Rune types; only None is defined, and RuneItemData.GetItemData accepts it.
/// </summary>
public enum ERuneType
{
	None
}
