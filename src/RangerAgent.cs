/// <summary>
/// Holds the empty FirePort class that OverrideFirePort takes.
/// </summary>
public class RangerAgent
{
	public class FirePort
	{
	}
}
