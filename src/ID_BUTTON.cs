/// <summary>
/// Dialog button ids; only OK is defined, which the maintenance dialog uses.
/// </summary>
public enum ID_BUTTON
{
	IB_OK
}
