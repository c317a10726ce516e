/// <summary>
/// An enum without members; only its default value can exist.
/// </summary>
public enum EW_OBJECT_TYPE
{
}
