/// <summary>
/// An enum that declares no members; only its default value exists.
/// </summary>
public enum EW_All_ANI_ENUM
{
}
