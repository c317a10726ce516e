/// <summary>
/// An enum that declares no members, leaving just its default.
/// </summary>
public enum EW_PASSIVE_SKILL_TYPE
{
}
