/// <summary>
/// An enum without members, so only the default value exists.
/// </summary>
public enum EW_GLOBAL_EFFECT
{
}
