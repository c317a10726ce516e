/// <summary>
/// An enum without members; the only value it holds is the default.
/// </summary>
public enum EW_CHARACTER_EFFECT
{
}
