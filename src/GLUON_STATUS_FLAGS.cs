/// <summary>
/// An enum with no members, so only its default value exists.
/// </summary>
public enum GLUON_STATUS_FLAGS
{
}
