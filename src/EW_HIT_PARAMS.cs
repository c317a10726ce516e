/// <summary>
/// An enum declaring no members; the default is its only value.
/// </summary>
public enum EW_HIT_PARAMS
{
}
