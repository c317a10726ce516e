/// <summary>
/// The three attribute ids, named like EWPlayerInfo's str, dex and con fields.
/// </summary>
public enum ID_ATTRIBUTE
{
	STR,
	DEX,
	CON
}
