/// <summary>
/// An icon name holder whose GetItemData returns null for every rune type.
/// </summary>
public class RuneItemData
{
	public string _icon;

	public static RuneItemData GetItemData(ERuneType runeType)
	{
		return null;
	}
}
