/// <summary>
/// An enum with no members; its only value is the default.
/// </summary>
public enum EW_ELITE_TYPE
{
}
