/// <summary>
/// An enum declaring no members, so only the default value exists.
/// </summary>
public enum EW_EFFECT_EVENT_POS
{
}
