/// <summary>
/// Character roles; only the mage role is defined, used by MageData entries.
/// </summary>
public enum EnumRole
{
	er_MAGE
}
