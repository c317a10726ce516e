/// <summary>
/// An enum declaring no members; its default is the only value.
/// </summary>
public enum EnumShakeEffect
{
}
