/// <summary>
/// An enum with no members, so it holds only its default.
/// </summary>
public enum EW_HIT_TYPE
{
}
