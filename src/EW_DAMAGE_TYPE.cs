/// <summary>
/// An enum with no members, leaving only its default value.
/// </summary>
public enum EW_DAMAGE_TYPE
{
}
