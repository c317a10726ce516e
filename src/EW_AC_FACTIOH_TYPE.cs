/// <summary>
/// An enum with no members, so only its default value exists.
/// </summary>
public enum EW_AC_FACTIOH_TYPE
{
}
